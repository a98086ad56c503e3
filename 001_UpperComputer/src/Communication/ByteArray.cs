/*
 * Collects bytes in order in a growable list so frames can be built piece by piece. Reading array
 * returns a fresh copy each time, so later Add calls do not change an array already taken.
 */
using System.Collections.Generic;
namespace UpperComputer.Communication
{
    public class ByteArray
    {
        private List<byte> list = new List<byte>();

        public ByteArray()
        {
            list = new List<byte>();
        }

        public byte[] array
        {
            get
            {
                return list.ToArray();
            }
        }

        public void Clear()
        {
            list = new List<byte>();
        }
        public void Add(byte item)
        {
            list.Add(item);
        }

        public void Add(byte[] items)
        {
            list.AddRange(items);
        }
    }
}
