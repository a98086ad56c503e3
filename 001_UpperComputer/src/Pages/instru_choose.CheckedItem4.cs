/*
 * Copies the on/off state of 256 checkboxes under channel4 into the flag tables held on BasePage.
 * The boxes sit in 64 address groups, address0 to address63, with boxes cha_1 to cha_4 in each.
 * Every box overwrites its cell instru_ischeck[address, box-1] with true or false, so after a call
 * the 64-by-4 table matches the boxes as they were read. A checked box also sets address_ischeck
 * for its address and sets iscon. iscon starts each call false, so it ends true only when at least
 * one box is checked. The blocks are independent, and any order of them gives the same final
 * state.
 */
namespace UpperComputer.Pages
{
    /// <summary>
    /// instru_choose.xaml 的交互逻辑
    /// </summary>
    public partial class instru_choose : BasePage
    {
        /// <summary>
        /// Takes no input and returns nothing; all of its results are side effects on iscon and on
        /// the two tables reached through BasePage, which other code reads after the call. Each of
        /// the 256 tests compares IsChecked with true, so any other value counts as a clear box.
        /// The tables must accept row indexes 0 to 63 and columns 0 to 3, and address_ischeck must
        /// accept entries 0 to 63. Otherwise the first out-of-range write throws, and the rows
        /// after it keep their old values.
        /// </summary>
        private void CheckedItem4()
        {
            // Reset before any test because every branch below can only raise iscon to true, never
            // lower it. Without this line, a box checked on an earlier call would keep iscon true
            // after the user cleared everything. Example: with no box checked, none of the 256
            // true-branches runs and iscon stays false.
            iscon = false;
            // Address 0 block: cha_1 to cha_4 map to row 0, columns 0 to 3, because the box names
            // count from 1 while the table columns count from 0; the address number needs no
            // shift. Each box is tested in its own if statement, with no else-if chaining, so any
            // mix of the four boxes can be recorded at once.
            if (channel4.address0.cha_1.IsChecked == true)
            {
                BasePage.instru_ischeck[0, 0] = true;
                // Setting iscon inside the branch means no separate pass over the table is needed
                // afterwards to know whether anything was selected.
                iscon = true;
                // address_ischeck[0] is only ever set to true here. When all four boxes of address
                // 0 are clear, the entry keeps whatever value it held before the call and is not
                // set to false.
                BasePage.address_ischeck[0] = true;
            }
            else
            {
                // Writing false on the clear path lets the table follow a box that was checked on
                // an earlier call and has since been cleared. Leaving this out would keep the old
                // true in cell [0, 0].
                BasePage.instru_ischeck[0, 0] = false;
            }
            if (channel4.address0.cha_2.IsChecked == true)
            {
                BasePage.instru_ischeck[0, 1] = true;
                iscon = true;
                BasePage.address_ischeck[0] = true;
            }
            else
            {
                BasePage.instru_ischeck[0, 1] = false;
            }
            if (channel4.address0.cha_3.IsChecked == true)
            {
                BasePage.instru_ischeck[0, 2] = true;
                iscon = true;
                BasePage.address_ischeck[0] = true;
            }
            else
            {
                BasePage.instru_ischeck[0, 2] = false;
            }
            if (channel4.address0.cha_4.IsChecked == true)
            {
                BasePage.instru_ischeck[0, 3] = true;
                iscon = true;
                BasePage.address_ischeck[0] = true;
            }
            else
            {
                BasePage.instru_ischeck[0, 3] = false;
            }
            // Address 1 follows the same pattern one row down: cha_1 to [1, 0], cha_2 to [1, 1],
            // cha_3 to [1, 2], cha_4 to [1, 3], and any checked box also marks address_ischeck[1].
            // Trace: only cha_4 checked gives row 1 = false, false, false, true and
            // address_ischeck[1] = true.
            if (channel4.address1.cha_1.IsChecked == true)
            {
                BasePage.instru_ischeck[1, 0] = true;
                iscon = true;
                BasePage.address_ischeck[1] = true;
            }
            else
            {
                BasePage.instru_ischeck[1, 0] = false;
            }
            if (channel4.address1.cha_2.IsChecked == true)
            {
                BasePage.instru_ischeck[1, 1] = true;
                iscon = true;
                BasePage.address_ischeck[1] = true;
            }
            else
            {
                BasePage.instru_ischeck[1, 1] = false;
            }
            if (channel4.address1.cha_3.IsChecked == true)
            {
                BasePage.instru_ischeck[1, 2] = true;
                iscon = true;
                BasePage.address_ischeck[1] = true;
            }
            else
            {
                BasePage.instru_ischeck[1, 2] = false;
            }
            if (channel4.address1.cha_4.IsChecked == true)
            {
                BasePage.instru_ischeck[1, 3] = true;
                iscon = true;
                BasePage.address_ischeck[1] = true;
            }
            else
            {
                BasePage.instru_ischeck[1, 3] = false;
            }
            // Address 2: the true-branch sets three things in a fixed order, first the cell, then
            // iscon, then address_ischeck[2]. None of them depends on another, so reordering them
            // inside a branch would not change the result. Only the cell is ever written false;
            // iscon and address_ischeck are left alone on the clear path.
            if (channel4.address2.cha_1.IsChecked == true)
            {
                BasePage.instru_ischeck[2, 0] = true;
                iscon = true;
                BasePage.address_ischeck[2] = true;
            }
            else
            {
                BasePage.instru_ischeck[2, 0] = false;
            }
            if (channel4.address2.cha_2.IsChecked == true)
            {
                BasePage.instru_ischeck[2, 1] = true;
                iscon = true;
                BasePage.address_ischeck[2] = true;
            }
            else
            {
                BasePage.instru_ischeck[2, 1] = false;
            }
            if (channel4.address2.cha_3.IsChecked == true)
            {
                BasePage.instru_ischeck[2, 2] = true;
                iscon = true;
                BasePage.address_ischeck[2] = true;
            }
            else
            {
                BasePage.instru_ischeck[2, 2] = false;
            }
            if (channel4.address2.cha_4.IsChecked == true)
            {
                BasePage.instru_ischeck[2, 3] = true;
                iscon = true;
                BasePage.address_ischeck[2] = true;
            }
            else
            {
                BasePage.instru_ischeck[2, 3] = false;
            }
            // Address 3: if two or more of its boxes are checked, address_ischeck[3] and iscon are
            // set to true once per checked box. The repeated writes store the same value and have
            // no further effect. Example: cha_1 and cha_3 checked gives row 3 = true, false, true,
            // false.
            if (channel4.address3.cha_1.IsChecked == true)
            {
                BasePage.instru_ischeck[3, 0] = true;
                iscon = true;
                BasePage.address_ischeck[3] = true;
            }
            else
            {
                BasePage.instru_ischeck[3, 0] = false;
            }
            if (channel4.address3.cha_2.IsChecked == true)
            {
                BasePage.instru_ischeck[3, 1] = true;
                iscon = true;
                BasePage.address_ischeck[3] = true;
            }
            else
            {
                BasePage.instru_ischeck[3, 1] = false;
            }
            if (channel4.address3.cha_3.IsChecked == true)
            {
                BasePage.instru_ischeck[3, 2] = true;
                iscon = true;
                BasePage.address_ischeck[3] = true;
            }
            else
            {
                BasePage.instru_ischeck[3, 2] = false;
            }
            if (channel4.address3.cha_4.IsChecked == true)
            {
                BasePage.instru_ischeck[3, 3] = true;
                iscon = true;
                BasePage.address_ischeck[3] = true;
            }
            else
            {
                BasePage.instru_ischeck[3, 3] = false;
            }
            // Address 4 block writes row 4. If IsChecked is a nullable flag, a null value fails
            // the == true test just as false does and takes the else branch. The cell is then
            // stored as false rather than left unchanged.
            if (channel4.address4.cha_1.IsChecked == true)
            {
                BasePage.instru_ischeck[4, 0] = true;
                iscon = true;
                BasePage.address_ischeck[4] = true;
            }
            else
            {
                BasePage.instru_ischeck[4, 0] = false;
            }
            if (channel4.address4.cha_2.IsChecked == true)
            {
                BasePage.instru_ischeck[4, 1] = true;
                iscon = true;
                BasePage.address_ischeck[4] = true;
            }
            else
            {
                BasePage.instru_ischeck[4, 1] = false;
            }
            if (channel4.address4.cha_3.IsChecked == true)
            {
                BasePage.instru_ischeck[4, 2] = true;
                iscon = true;
                BasePage.address_ischeck[4] = true;
            }
            else
            {
                BasePage.instru_ischeck[4, 2] = false;
            }
            if (channel4.address4.cha_4.IsChecked == true)
            {
                BasePage.instru_ischeck[4, 3] = true;
                iscon = true;
                BasePage.address_ischeck[4] = true;
            }
            else
            {
                BasePage.instru_ischeck[4, 3] = false;
            }
            // Address 5 maps to row 5 and address_ischeck[5]. If channel4.address5 were null,
            // reading cha_1 would throw before any write for this row. Rows 0 to 4 would already
            // be updated for this call, and rows 5 to 63 would still hold their previous values.
            if (channel4.address5.cha_1.IsChecked == true)
            {
                BasePage.instru_ischeck[5, 0] = true;
                iscon = true;
                BasePage.address_ischeck[5] = true;
            }
            else
            {
                BasePage.instru_ischeck[5, 0] = false;
            }
            if (channel4.address5.cha_2.IsChecked == true)
            {
                BasePage.instru_ischeck[5, 1] = true;
                iscon = true;
                BasePage.address_ischeck[5] = true;
            }
            else
            {
                BasePage.instru_ischeck[5, 1] = false;
            }
            if (channel4.address5.cha_3.IsChecked == true)
            {
                BasePage.instru_ischeck[5, 2] = true;
                iscon = true;
                BasePage.address_ischeck[5] = true;
            }
            else
            {
                BasePage.instru_ischeck[5, 2] = false;
            }
            if (channel4.address5.cha_4.IsChecked == true)
            {
                BasePage.instru_ischeck[5, 3] = true;
                iscon = true;
                BasePage.address_ischeck[5] = true;
            }
            else
            {
                BasePage.instru_ischeck[5, 3] = false;
            }
            // Address 6: after this block, cells [6, 0] to [6, 3] hold exactly the four IsChecked
            // results, whatever they held before. Trace: boxes 2 and 3 checked and boxes 1 and 4
            // clear give false, true, true, false, with address_ischeck[6] and iscon both true.
            if (channel4.address6.cha_1.IsChecked == true)
            {
                BasePage.instru_ischeck[6, 0] = true;
                iscon = true;
                BasePage.address_ischeck[6] = true;
            }
            else
            {
                BasePage.instru_ischeck[6, 0] = false;
            }
            if (channel4.address6.cha_2.IsChecked == true)
            {
                BasePage.instru_ischeck[6, 1] = true;
                iscon = true;
                BasePage.address_ischeck[6] = true;
            }
            else
            {
                BasePage.instru_ischeck[6, 1] = false;
            }
            if (channel4.address6.cha_3.IsChecked == true)
            {
                BasePage.instru_ischeck[6, 2] = true;
                iscon = true;
                BasePage.address_ischeck[6] = true;
            }
            else
            {
                BasePage.instru_ischeck[6, 2] = false;
            }
            if (channel4.address6.cha_4.IsChecked == true)
            {
                BasePage.instru_ischeck[6, 3] = true;
                iscon = true;
                BasePage.address_ischeck[6] = true;
            }
            else
            {
                BasePage.instru_ischeck[6, 3] = false;
            }
            // Address 7 feeds row 7. The only state shared across blocks is iscon and the
            // address_ischeck flags, and this method only raises those. So the outcome after the
            // whole method is the same whichever address is tested first; the fixed order 0 to 63
            // matters only if a read throws part way.
            if (channel4.address7.cha_1.IsChecked == true)
            {
                BasePage.instru_ischeck[7, 0] = true;
                iscon = true;
                BasePage.address_ischeck[7] = true;
            }
            else
            {
                BasePage.instru_ischeck[7, 0] = false;
            }
            if (channel4.address7.cha_2.IsChecked == true)
            {
                BasePage.instru_ischeck[7, 1] = true;
                iscon = true;
                BasePage.address_ischeck[7] = true;
            }
            else
            {
                BasePage.instru_ischeck[7, 1] = false;
            }
            if (channel4.address7.cha_3.IsChecked == true)
            {
                BasePage.instru_ischeck[7, 2] = true;
                iscon = true;
                BasePage.address_ischeck[7] = true;
            }
            else
            {
                BasePage.instru_ischeck[7, 2] = false;
            }
            if (channel4.address7.cha_4.IsChecked == true)
            {
                BasePage.instru_ischeck[7, 3] = true;
                iscon = true;
                BasePage.address_ischeck[7] = true;
            }
            else
            {
                BasePage.instru_ischeck[7, 3] = false;
            }
            // Address 8 maps its four boxes to [8, 0] through [8, 3]. Once any earlier block has
            // set iscon to true, the checks here cannot bring it back to false. By this point, a
            // single checked box among addresses 0 to 7 already fixes the method's iscon result.
            if (channel4.address8.cha_1.IsChecked == true)
            {
                BasePage.instru_ischeck[8, 0] = true;
                iscon = true;
                BasePage.address_ischeck[8] = true;
            }
            else
            {
                BasePage.instru_ischeck[8, 0] = false;
            }
            if (channel4.address8.cha_2.IsChecked == true)
            {
                BasePage.instru_ischeck[8, 1] = true;
                iscon = true;
                BasePage.address_ischeck[8] = true;
            }
            else
            {
                BasePage.instru_ischeck[8, 1] = false;
            }
            if (channel4.address8.cha_3.IsChecked == true)
            {
                BasePage.instru_ischeck[8, 2] = true;
                iscon = true;
                BasePage.address_ischeck[8] = true;
            }
            else
            {
                BasePage.instru_ischeck[8, 2] = false;
            }
            if (channel4.address8.cha_4.IsChecked == true)
            {
                BasePage.instru_ischeck[8, 3] = true;
                iscon = true;
                BasePage.address_ischeck[8] = true;
            }
            else
            {
                BasePage.instru_ischeck[8, 3] = false;
            }
            // Address 9, row 9: a clear address writes four falses into its row and changes
            // nothing else. Trace: all four clear gives row 9 = false, false, false, false. iscon
            // keeps whatever the earlier blocks of this call gave it, and address_ischeck[9] keeps
            // its value from before the call.
            if (channel4.address9.cha_1.IsChecked == true)
            {
                BasePage.instru_ischeck[9, 0] = true;
                iscon = true;
                BasePage.address_ischeck[9] = true;
            }
            else
            {
                BasePage.instru_ischeck[9, 0] = false;
            }
            if (channel4.address9.cha_2.IsChecked == true)
            {
                BasePage.instru_ischeck[9, 1] = true;
                iscon = true;
                BasePage.address_ischeck[9] = true;
            }
            else
            {
                BasePage.instru_ischeck[9, 1] = false;
            }
            if (channel4.address9.cha_3.IsChecked == true)
            {
                BasePage.instru_ischeck[9, 2] = true;
                iscon = true;
                BasePage.address_ischeck[9] = true;
            }
            else
            {
                BasePage.instru_ischeck[9, 2] = false;
            }
            if (channel4.address9.cha_4.IsChecked == true)
            {
                BasePage.instru_ischeck[9, 3] = true;
                iscon = true;
                BasePage.address_ischeck[9] = true;
            }
            else
            {
                BasePage.instru_ischeck[9, 3] = false;
            }
            // Address 10 is the first two-digit name. The row index still equals the number in the
            // member name, so address10.cha_1 lands in [10, 0]. If a block is copied, keep name
            // and index matched, since a mismatch would quietly write into another address's row.
            if (channel4.address10.cha_1.IsChecked == true)
            {
                BasePage.instru_ischeck[10, 0] = true;
                iscon = true;
                BasePage.address_ischeck[10] = true;
            }
            else
            {
                BasePage.instru_ischeck[10, 0] = false;
            }
            if (channel4.address10.cha_2.IsChecked == true)
            {
                BasePage.instru_ischeck[10, 1] = true;
                iscon = true;
                BasePage.address_ischeck[10] = true;
            }
            else
            {
                BasePage.instru_ischeck[10, 1] = false;
            }
            if (channel4.address10.cha_3.IsChecked == true)
            {
                BasePage.instru_ischeck[10, 2] = true;
                iscon = true;
                BasePage.address_ischeck[10] = true;
            }
            else
            {
                BasePage.instru_ischeck[10, 2] = false;
            }
            if (channel4.address10.cha_4.IsChecked == true)
            {
                BasePage.instru_ischeck[10, 3] = true;
                iscon = true;
                BasePage.address_ischeck[10] = true;
            }
            else
            {
                BasePage.instru_ischeck[10, 3] = false;
            }
            // Address 11: each of its four tests reads a different box and writes a different
            // column, so the row is complete after the four checks. Example: cha_2 checked alone
            // puts true only in [11, 1], and address_ischeck[11] becomes true.
            if (channel4.address11.cha_1.IsChecked == true)
            {
                BasePage.instru_ischeck[11, 0] = true;
                iscon = true;
                BasePage.address_ischeck[11] = true;
            }
            else
            {
                BasePage.instru_ischeck[11, 0] = false;
            }
            if (channel4.address11.cha_2.IsChecked == true)
            {
                BasePage.instru_ischeck[11, 1] = true;
                iscon = true;
                BasePage.address_ischeck[11] = true;
            }
            else
            {
                BasePage.instru_ischeck[11, 1] = false;
            }
            if (channel4.address11.cha_3.IsChecked == true)
            {
                BasePage.instru_ischeck[11, 2] = true;
                iscon = true;
                BasePage.address_ischeck[11] = true;
            }
            else
            {
                BasePage.instru_ischeck[11, 2] = false;
            }
            if (channel4.address11.cha_4.IsChecked == true)
            {
                BasePage.instru_ischeck[11, 3] = true;
                iscon = true;
                BasePage.address_ischeck[11] = true;
            }
            else
            {
                BasePage.instru_ischeck[11, 3] = false;
            }
            // Address 12 row. After the call, address_ischeck[12] equals its previous value OR any
            // of the four checks here. Previous false with all four clear stays false. Previous
            // true with all four clear stays true. Any checked box makes it true.
            if (channel4.address12.cha_1.IsChecked == true)
            {
                BasePage.instru_ischeck[12, 0] = true;
                iscon = true;
                BasePage.address_ischeck[12] = true;
            }
            else
            {
                BasePage.instru_ischeck[12, 0] = false;
            }
            if (channel4.address12.cha_2.IsChecked == true)
            {
                BasePage.instru_ischeck[12, 1] = true;
                iscon = true;
                BasePage.address_ischeck[12] = true;
            }
            else
            {
                BasePage.instru_ischeck[12, 1] = false;
            }
            if (channel4.address12.cha_3.IsChecked == true)
            {
                BasePage.instru_ischeck[12, 2] = true;
                iscon = true;
                BasePage.address_ischeck[12] = true;
            }
            else
            {
                BasePage.instru_ischeck[12, 2] = false;
            }
            if (channel4.address12.cha_4.IsChecked == true)
            {
                BasePage.instru_ischeck[12, 3] = true;
                iscon = true;
                BasePage.address_ischeck[12] = true;
            }
            else
            {
                BasePage.instru_ischeck[12, 3] = false;
            }
            // Address 13 writes row 13. For each box the rule is a plain copy: cell = (IsChecked
            // == true). For the cell, the if/else form does the same as assigning that comparison
            // directly; the true path also carries the extra flag updates.
            if (channel4.address13.cha_1.IsChecked == true)
            {
                BasePage.instru_ischeck[13, 0] = true;
                iscon = true;
                BasePage.address_ischeck[13] = true;
            }
            else
            {
                BasePage.instru_ischeck[13, 0] = false;
            }
            if (channel4.address13.cha_2.IsChecked == true)
            {
                BasePage.instru_ischeck[13, 1] = true;
                iscon = true;
                BasePage.address_ischeck[13] = true;
            }
            else
            {
                BasePage.instru_ischeck[13, 1] = false;
            }
            if (channel4.address13.cha_3.IsChecked == true)
            {
                BasePage.instru_ischeck[13, 2] = true;
                iscon = true;
                BasePage.address_ischeck[13] = true;
            }
            else
            {
                BasePage.instru_ischeck[13, 2] = false;
            }
            if (channel4.address13.cha_4.IsChecked == true)
            {
                BasePage.instru_ischeck[13, 3] = true;
                iscon = true;
                BasePage.address_ischeck[13] = true;
            }
            else
            {
                BasePage.instru_ischeck[13, 3] = false;
            }
            // Address 14: the tests only read box states and change no checkbox. Calling the
            // method twice with the same boxes therefore writes the same 256 cell values, and
            // iscon and address_ischeck[14] end up the same both times.
            if (channel4.address14.cha_1.IsChecked == true)
            {
                BasePage.instru_ischeck[14, 0] = true;
                iscon = true;
                BasePage.address_ischeck[14] = true;
            }
            else
            {
                BasePage.instru_ischeck[14, 0] = false;
            }
            if (channel4.address14.cha_2.IsChecked == true)
            {
                BasePage.instru_ischeck[14, 1] = true;
                iscon = true;
                BasePage.address_ischeck[14] = true;
            }
            else
            {
                BasePage.instru_ischeck[14, 1] = false;
            }
            if (channel4.address14.cha_3.IsChecked == true)
            {
                BasePage.instru_ischeck[14, 2] = true;
                iscon = true;
                BasePage.address_ischeck[14] = true;
            }
            else
            {
                BasePage.instru_ischeck[14, 2] = false;
            }
            if (channel4.address14.cha_4.IsChecked == true)
            {
                BasePage.instru_ischeck[14, 3] = true;
                iscon = true;
                BasePage.address_ischeck[14] = true;
            }
            else
            {
                BasePage.instru_ischeck[14, 3] = false;
            }
            // Address 15, row 15. Over the whole call, instru_ischeck gets exactly 256 writes, one
            // per cell. address_ischeck gets between zero and 256 writes, one per checked box.
            // Trace here: cha_1 and cha_4 checked give [15, 0] and [15, 3] true and [15, 1] and
            // [15, 2] false.
            if (channel4.address15.cha_1.IsChecked == true)
            {
                BasePage.instru_ischeck[15, 0] = true;
                iscon = true;
                BasePage.address_ischeck[15] = true;
            }
            else
            {
                BasePage.instru_ischeck[15, 0] = false;
            }
            if (channel4.address15.cha_2.IsChecked == true)
            {
                BasePage.instru_ischeck[15, 1] = true;
                iscon = true;
                BasePage.address_ischeck[15] = true;
            }
            else
            {
                BasePage.instru_ischeck[15, 1] = false;
            }
            if (channel4.address15.cha_3.IsChecked == true)
            {
                BasePage.instru_ischeck[15, 2] = true;
                iscon = true;
                BasePage.address_ischeck[15] = true;
            }
            else
            {
                BasePage.instru_ischeck[15, 2] = false;
            }
            if (channel4.address15.cha_4.IsChecked == true)
            {
                BasePage.instru_ischeck[15, 3] = true;
                iscon = true;
                BasePage.address_ischeck[15] = true;
            }
            else
            {
                BasePage.instru_ischeck[15, 3] = false;
            }
            // Address 16, row 16. Find the column by subtracting one from the box number: cha_3
            // becomes column 2. So a checked address16.cha_3 sets [16, 2] to true, along with
            // address_ischeck[16] and iscon.
            if (channel4.address16.cha_1.IsChecked == true)
            {
                BasePage.instru_ischeck[16, 0] = true;
                iscon = true;
                BasePage.address_ischeck[16] = true;
            }
            else
            {
                BasePage.instru_ischeck[16, 0] = false;
            }
            if (channel4.address16.cha_2.IsChecked == true)
            {
                BasePage.instru_ischeck[16, 1] = true;
                iscon = true;
                BasePage.address_ischeck[16] = true;
            }
            else
            {
                BasePage.instru_ischeck[16, 1] = false;
            }
            if (channel4.address16.cha_3.IsChecked == true)
            {
                BasePage.instru_ischeck[16, 2] = true;
                iscon = true;
                BasePage.address_ischeck[16] = true;
            }
            else
            {
                BasePage.instru_ischeck[16, 2] = false;
            }
            if (channel4.address16.cha_4.IsChecked == true)
            {
                BasePage.instru_ischeck[16, 3] = true;
                iscon = true;
                BasePage.address_ischeck[16] = true;
            }
            else
            {
                BasePage.instru_ischeck[16, 3] = false;
            }
            // Address 17 to row 17. Trace with all four checked: [17, 0] to [17, 3] are all true.
            // address_ischeck[17] and iscon are each written four times with true, which ends the
            // same as writing them once.
            if (channel4.address17.cha_1.IsChecked == true)
            {
                BasePage.instru_ischeck[17, 0] = true;
                iscon = true;
                BasePage.address_ischeck[17] = true;
            }
            else
            {
                BasePage.instru_ischeck[17, 0] = false;
            }
            if (channel4.address17.cha_2.IsChecked == true)
            {
                BasePage.instru_ischeck[17, 1] = true;
                iscon = true;
                BasePage.address_ischeck[17] = true;
            }
            else
            {
                BasePage.instru_ischeck[17, 1] = false;
            }
            if (channel4.address17.cha_3.IsChecked == true)
            {
                BasePage.instru_ischeck[17, 2] = true;
                iscon = true;
                BasePage.address_ischeck[17] = true;
            }
            else
            {
                BasePage.instru_ischeck[17, 2] = false;
            }
            if (channel4.address17.cha_4.IsChecked == true)
            {
                BasePage.instru_ischeck[17, 3] = true;
                iscon = true;
                BasePage.address_ischeck[17] = true;
            }
            else
            {
                BasePage.instru_ischeck[17, 3] = false;
            }
            // Address 18: a box that goes from checked to clear between two calls shows up as [18,
            // c] changing from true to false, through its else branch. address_ischeck[18] does
            // not follow it back down; it stays true.
            if (channel4.address18.cha_1.IsChecked == true)
            {
                BasePage.instru_ischeck[18, 0] = true;
                iscon = true;
                BasePage.address_ischeck[18] = true;
            }
            else
            {
                BasePage.instru_ischeck[18, 0] = false;
            }
            if (channel4.address18.cha_2.IsChecked == true)
            {
                BasePage.instru_ischeck[18, 1] = true;
                iscon = true;
                BasePage.address_ischeck[18] = true;
            }
            else
            {
                BasePage.instru_ischeck[18, 1] = false;
            }
            if (channel4.address18.cha_3.IsChecked == true)
            {
                BasePage.instru_ischeck[18, 2] = true;
                iscon = true;
                BasePage.address_ischeck[18] = true;
            }
            else
            {
                BasePage.instru_ischeck[18, 2] = false;
            }
            if (channel4.address18.cha_4.IsChecked == true)
            {
                BasePage.instru_ischeck[18, 3] = true;
                iscon = true;
                BasePage.address_ischeck[18] = true;
            }
            else
            {
                BasePage.instru_ischeck[18, 3] = false;
            }
            // Address 19 maps to row 19. Each comparison uses the box's value at the moment its
            // test runs. A box changed after its test is not seen until the method is called
            // again, so row 19 shows the boxes as read in this pass.
            if (channel4.address19.cha_1.IsChecked == true)
            {
                BasePage.instru_ischeck[19, 0] = true;
                iscon = true;
                BasePage.address_ischeck[19] = true;
            }
            else
            {
                BasePage.instru_ischeck[19, 0] = false;
            }
            if (channel4.address19.cha_2.IsChecked == true)
            {
                BasePage.instru_ischeck[19, 1] = true;
                iscon = true;
                BasePage.address_ischeck[19] = true;
            }
            else
            {
                BasePage.instru_ischeck[19, 1] = false;
            }
            if (channel4.address19.cha_3.IsChecked == true)
            {
                BasePage.instru_ischeck[19, 2] = true;
                iscon = true;
                BasePage.address_ischeck[19] = true;
            }
            else
            {
                BasePage.instru_ischeck[19, 2] = false;
            }
            if (channel4.address19.cha_4.IsChecked == true)
            {
                BasePage.instru_ischeck[19, 3] = true;
                iscon = true;
                BasePage.address_ischeck[19] = true;
            }
            else
            {
                BasePage.instru_ischeck[19, 3] = false;
            }
            // Address 20, row 20. iscon records only whether anything is checked, not which
            // address or how many; code that needs the detail must read instru_ischeck or
            // address_ischeck. Example: one checked box at address20.cha_2 and sixty boxes checked
            // across the grid both leave iscon simply true.
            if (channel4.address20.cha_1.IsChecked == true)
            {
                BasePage.instru_ischeck[20, 0] = true;
                iscon = true;
                BasePage.address_ischeck[20] = true;
            }
            else
            {
                BasePage.instru_ischeck[20, 0] = false;
            }
            if (channel4.address20.cha_2.IsChecked == true)
            {
                BasePage.instru_ischeck[20, 1] = true;
                iscon = true;
                BasePage.address_ischeck[20] = true;
            }
            else
            {
                BasePage.instru_ischeck[20, 1] = false;
            }
            if (channel4.address20.cha_3.IsChecked == true)
            {
                BasePage.instru_ischeck[20, 2] = true;
                iscon = true;
                BasePage.address_ischeck[20] = true;
            }
            else
            {
                BasePage.instru_ischeck[20, 2] = false;
            }
            if (channel4.address20.cha_4.IsChecked == true)
            {
                BasePage.instru_ischeck[20, 3] = true;
                iscon = true;
                BasePage.address_ischeck[20] = true;
            }
            else
            {
                BasePage.instru_ischeck[20, 3] = false;
            }
            // Address 21: cha_1 to cha_4 go to columns 0 to 3 of row 21. If instru_ischeck is an
            // array with fewer than 22 rows, the first write here throws IndexOutOfRangeException.
            // Rows 0 to 20 are then already updated, while rows 21 to 63 keep their old values.
            if (channel4.address21.cha_1.IsChecked == true)
            {
                BasePage.instru_ischeck[21, 0] = true;
                iscon = true;
                BasePage.address_ischeck[21] = true;
            }
            else
            {
                BasePage.instru_ischeck[21, 0] = false;
            }
            if (channel4.address21.cha_2.IsChecked == true)
            {
                BasePage.instru_ischeck[21, 1] = true;
                iscon = true;
                BasePage.address_ischeck[21] = true;
            }
            else
            {
                BasePage.instru_ischeck[21, 1] = false;
            }
            if (channel4.address21.cha_3.IsChecked == true)
            {
                BasePage.instru_ischeck[21, 2] = true;
                iscon = true;
                BasePage.address_ischeck[21] = true;
            }
            else
            {
                BasePage.instru_ischeck[21, 2] = false;
            }
            if (channel4.address21.cha_4.IsChecked == true)
            {
                BasePage.instru_ischeck[21, 3] = true;
                iscon = true;
                BasePage.address_ischeck[21] = true;
            }
            else
            {
                BasePage.instru_ischeck[21, 3] = false;
            }
            // Address 22 row. The table is indexed address first and box second, so [22, 1] means
            // address 22, second box. Code that reads it back must use the same address-then-box
            // order.
            if (channel4.address22.cha_1.IsChecked == true)
            {
                BasePage.instru_ischeck[22, 0] = true;
                iscon = true;
                BasePage.address_ischeck[22] = true;
            }
            else
            {
                BasePage.instru_ischeck[22, 0] = false;
            }
            if (channel4.address22.cha_2.IsChecked == true)
            {
                BasePage.instru_ischeck[22, 1] = true;
                iscon = true;
                BasePage.address_ischeck[22] = true;
            }
            else
            {
                BasePage.instru_ischeck[22, 1] = false;
            }
            if (channel4.address22.cha_3.IsChecked == true)
            {
                BasePage.instru_ischeck[22, 2] = true;
                iscon = true;
                BasePage.address_ischeck[22] = true;
            }
            else
            {
                BasePage.instru_ischeck[22, 2] = false;
            }
            if (channel4.address22.cha_4.IsChecked == true)
            {
                BasePage.instru_ischeck[22, 3] = true;
                iscon = true;
                BasePage.address_ischeck[22] = true;
            }
            else
            {
                BasePage.instru_ischeck[22, 3] = false;
            }
            // Address 23: trace with only cha_3 checked. The first, second and fourth tests take
            // the else path and write false to [23, 0], [23, 1] and [23, 3]. The third writes true
            // to [23, 2] and raises address_ischeck[23] and iscon.
            if (channel4.address23.cha_1.IsChecked == true)
            {
                BasePage.instru_ischeck[23, 0] = true;
                iscon = true;
                BasePage.address_ischeck[23] = true;
            }
            else
            {
                BasePage.instru_ischeck[23, 0] = false;
            }
            if (channel4.address23.cha_2.IsChecked == true)
            {
                BasePage.instru_ischeck[23, 1] = true;
                iscon = true;
                BasePage.address_ischeck[23] = true;
            }
            else
            {
                BasePage.instru_ischeck[23, 1] = false;
            }
            if (channel4.address23.cha_3.IsChecked == true)
            {
                BasePage.instru_ischeck[23, 2] = true;
                iscon = true;
                BasePage.address_ischeck[23] = true;
            }
            else
            {
                BasePage.instru_ischeck[23, 2] = false;
            }
            if (channel4.address23.cha_4.IsChecked == true)
            {
                BasePage.instru_ischeck[23, 3] = true;
                iscon = true;
                BasePage.address_ischeck[23] = true;
            }
            else
            {
                BasePage.instru_ischeck[23, 3] = false;
            }
            // Address 24 feeds row 24. The four tests for one address share nothing except
            // address_ischeck[24] and iscon, and both are only ever set to true. So any of the
            // four boxes can be checked alone or with others, and no test undoes another.
            if (channel4.address24.cha_1.IsChecked == true)
            {
                BasePage.instru_ischeck[24, 0] = true;
                iscon = true;
                BasePage.address_ischeck[24] = true;
            }
            else
            {
                BasePage.instru_ischeck[24, 0] = false;
            }
            if (channel4.address24.cha_2.IsChecked == true)
            {
                BasePage.instru_ischeck[24, 1] = true;
                iscon = true;
                BasePage.address_ischeck[24] = true;
            }
            else
            {
                BasePage.instru_ischeck[24, 1] = false;
            }
            if (channel4.address24.cha_3.IsChecked == true)
            {
                BasePage.instru_ischeck[24, 2] = true;
                iscon = true;
                BasePage.address_ischeck[24] = true;
            }
            else
            {
                BasePage.instru_ischeck[24, 2] = false;
            }
            if (channel4.address24.cha_4.IsChecked == true)
            {
                BasePage.instru_ischeck[24, 3] = true;
                iscon = true;
                BasePage.address_ischeck[24] = true;
            }
            else
            {
                BasePage.instru_ischeck[24, 3] = false;
            }
            // Address 25, row 25. A true in any of [25, 0] to [25, 3] after the call always comes
            // with address_ischeck[25] true, because both are set in the same branch. The reverse
            // does not hold: address_ischeck[25] may be true from before while the whole row is
            // false.
            if (channel4.address25.cha_1.IsChecked == true)
            {
                BasePage.instru_ischeck[25, 0] = true;
                iscon = true;
                BasePage.address_ischeck[25] = true;
            }
            else
            {
                BasePage.instru_ischeck[25, 0] = false;
            }
            if (channel4.address25.cha_2.IsChecked == true)
            {
                BasePage.instru_ischeck[25, 1] = true;
                iscon = true;
                BasePage.address_ischeck[25] = true;
            }
            else
            {
                BasePage.instru_ischeck[25, 1] = false;
            }
            if (channel4.address25.cha_3.IsChecked == true)
            {
                BasePage.instru_ischeck[25, 2] = true;
                iscon = true;
                BasePage.address_ischeck[25] = true;
            }
            else
            {
                BasePage.instru_ischeck[25, 2] = false;
            }
            if (channel4.address25.cha_4.IsChecked == true)
            {
                BasePage.instru_ischeck[25, 3] = true;
                iscon = true;
                BasePage.address_ischeck[25] = true;
            }
            else
            {
                BasePage.instru_ischeck[25, 3] = false;
            }
            // Address 26 maps to row 26 and flag 26. This method only writes instru_ischeck and
            // address_ischeck and never reads them back. Their contents come from the box states
            // captured here, plus any true already left in address_ischeck.
            if (channel4.address26.cha_1.IsChecked == true)
            {
                BasePage.instru_ischeck[26, 0] = true;
                iscon = true;
                BasePage.address_ischeck[26] = true;
            }
            else
            {
                BasePage.instru_ischeck[26, 0] = false;
            }
            if (channel4.address26.cha_2.IsChecked == true)
            {
                BasePage.instru_ischeck[26, 1] = true;
                iscon = true;
                BasePage.address_ischeck[26] = true;
            }
            else
            {
                BasePage.instru_ischeck[26, 1] = false;
            }
            if (channel4.address26.cha_3.IsChecked == true)
            {
                BasePage.instru_ischeck[26, 2] = true;
                iscon = true;
                BasePage.address_ischeck[26] = true;
            }
            else
            {
                BasePage.instru_ischeck[26, 2] = false;
            }
            if (channel4.address26.cha_4.IsChecked == true)
            {
                BasePage.instru_ischeck[26, 3] = true;
                iscon = true;
                BasePage.address_ischeck[26] = true;
            }
            else
            {
                BasePage.instru_ischeck[26, 3] = false;
            }
            // Address 27: trace with cha_1 and cha_2 checked and cha_3 and cha_4 clear, which
            // gives row 27 = true, true, false, false. address_ischeck[27] gets true twice, from
            // the first two tests, and the last two tests leave it alone.
            if (channel4.address27.cha_1.IsChecked == true)
            {
                BasePage.instru_ischeck[27, 0] = true;
                iscon = true;
                BasePage.address_ischeck[27] = true;
            }
            else
            {
                BasePage.instru_ischeck[27, 0] = false;
            }
            if (channel4.address27.cha_2.IsChecked == true)
            {
                BasePage.instru_ischeck[27, 1] = true;
                iscon = true;
                BasePage.address_ischeck[27] = true;
            }
            else
            {
                BasePage.instru_ischeck[27, 1] = false;
            }
            if (channel4.address27.cha_3.IsChecked == true)
            {
                BasePage.instru_ischeck[27, 2] = true;
                iscon = true;
                BasePage.address_ischeck[27] = true;
            }
            else
            {
                BasePage.instru_ischeck[27, 2] = false;
            }
            if (channel4.address27.cha_4.IsChecked == true)
            {
                BasePage.instru_ischeck[27, 3] = true;
                iscon = true;
                BasePage.address_ischeck[27] = true;
            }
            else
            {
                BasePage.instru_ischeck[27, 3] = false;
            }
            // Address 28, row 28. The column index never exceeds 3 anywhere in the method, so a
            // table with four columns is enough. A fifth box per address would need both a wider
            // table and a new test for every address.
            if (channel4.address28.cha_1.IsChecked == true)
            {
                BasePage.instru_ischeck[28, 0] = true;
                iscon = true;
                BasePage.address_ischeck[28] = true;
            }
            else
            {
                BasePage.instru_ischeck[28, 0] = false;
            }
            if (channel4.address28.cha_2.IsChecked == true)
            {
                BasePage.instru_ischeck[28, 1] = true;
                iscon = true;
                BasePage.address_ischeck[28] = true;
            }
            else
            {
                BasePage.instru_ischeck[28, 1] = false;
            }
            if (channel4.address28.cha_3.IsChecked == true)
            {
                BasePage.instru_ischeck[28, 2] = true;
                iscon = true;
                BasePage.address_ischeck[28] = true;
            }
            else
            {
                BasePage.instru_ischeck[28, 2] = false;
            }
            if (channel4.address28.cha_4.IsChecked == true)
            {
                BasePage.instru_ischeck[28, 3] = true;
                iscon = true;
                BasePage.address_ischeck[28] = true;
            }
            else
            {
                BasePage.instru_ischeck[28, 3] = false;
            }
            // Address 29: an address with one checked box and one with four checked both give
            // address_ischeck the same value, true. Which boxes were checked is kept only in row
            // 29 of instru_ischeck. Trace: only cha_4 checked gives [29, 3] true and the rest of
            // the row false.
            if (channel4.address29.cha_1.IsChecked == true)
            {
                BasePage.instru_ischeck[29, 0] = true;
                iscon = true;
                BasePage.address_ischeck[29] = true;
            }
            else
            {
                BasePage.instru_ischeck[29, 0] = false;
            }
            if (channel4.address29.cha_2.IsChecked == true)
            {
                BasePage.instru_ischeck[29, 1] = true;
                iscon = true;
                BasePage.address_ischeck[29] = true;
            }
            else
            {
                BasePage.instru_ischeck[29, 1] = false;
            }
            if (channel4.address29.cha_3.IsChecked == true)
            {
                BasePage.instru_ischeck[29, 2] = true;
                iscon = true;
                BasePage.address_ischeck[29] = true;
            }
            else
            {
                BasePage.instru_ischeck[29, 2] = false;
            }
            if (channel4.address29.cha_4.IsChecked == true)
            {
                BasePage.instru_ischeck[29, 3] = true;
                iscon = true;
                BasePage.address_ischeck[29] = true;
            }
            else
            {
                BasePage.instru_ischeck[29, 3] = false;
            }
            // Address 30, row 30. iscon ends as the OR of all 256 checks. This block can make it
            // true through any of [30, 0] to [30, 3], but can never make it false.
            if (channel4.address30.cha_1.IsChecked == true)
            {
                BasePage.instru_ischeck[30, 0] = true;
                iscon = true;
                BasePage.address_ischeck[30] = true;
            }
            else
            {
                BasePage.instru_ischeck[30, 0] = false;
            }
            if (channel4.address30.cha_2.IsChecked == true)
            {
                BasePage.instru_ischeck[30, 1] = true;
                iscon = true;
                BasePage.address_ischeck[30] = true;
            }
            else
            {
                BasePage.instru_ischeck[30, 1] = false;
            }
            if (channel4.address30.cha_3.IsChecked == true)
            {
                BasePage.instru_ischeck[30, 2] = true;
                iscon = true;
                BasePage.address_ischeck[30] = true;
            }
            else
            {
                BasePage.instru_ischeck[30, 2] = false;
            }
            if (channel4.address30.cha_4.IsChecked == true)
            {
                BasePage.instru_ischeck[30, 3] = true;
                iscon = true;
                BasePage.address_ischeck[30] = true;
            }
            else
            {
                BasePage.instru_ischeck[30, 3] = false;
            }
            // Address 31 maps to row 31. Trace: cha_2 and cha_4 checked give false, true, false,
            // true, and address_ischeck[31] becomes true.
            if (channel4.address31.cha_1.IsChecked == true)
            {
                BasePage.instru_ischeck[31, 0] = true;
                iscon = true;
                BasePage.address_ischeck[31] = true;
            }
            else
            {
                BasePage.instru_ischeck[31, 0] = false;
            }
            if (channel4.address31.cha_2.IsChecked == true)
            {
                BasePage.instru_ischeck[31, 1] = true;
                iscon = true;
                BasePage.address_ischeck[31] = true;
            }
            else
            {
                BasePage.instru_ischeck[31, 1] = false;
            }
            if (channel4.address31.cha_3.IsChecked == true)
            {
                BasePage.instru_ischeck[31, 2] = true;
                iscon = true;
                BasePage.address_ischeck[31] = true;
            }
            else
            {
                BasePage.instru_ischeck[31, 2] = false;
            }
            if (channel4.address31.cha_4.IsChecked == true)
            {
                BasePage.instru_ischeck[31, 3] = true;
                iscon = true;
                BasePage.address_ischeck[31] = true;
            }
            else
            {
                BasePage.instru_ischeck[31, 3] = false;
            }
            // Address 32, row 32. The method never clears whole rows first; each cell is written
            // by exactly one test. So no cell is cleared and then set again within a call, and the
            // final table is built in one pass.
            if (channel4.address32.cha_1.IsChecked == true)
            {
                BasePage.instru_ischeck[32, 0] = true;
                iscon = true;
                BasePage.address_ischeck[32] = true;
            }
            else
            {
                BasePage.instru_ischeck[32, 0] = false;
            }
            if (channel4.address32.cha_2.IsChecked == true)
            {
                BasePage.instru_ischeck[32, 1] = true;
                iscon = true;
                BasePage.address_ischeck[32] = true;
            }
            else
            {
                BasePage.instru_ischeck[32, 1] = false;
            }
            if (channel4.address32.cha_3.IsChecked == true)
            {
                BasePage.instru_ischeck[32, 2] = true;
                iscon = true;
                BasePage.address_ischeck[32] = true;
            }
            else
            {
                BasePage.instru_ischeck[32, 2] = false;
            }
            if (channel4.address32.cha_4.IsChecked == true)
            {
                BasePage.instru_ischeck[32, 3] = true;
                iscon = true;
                BasePage.address_ischeck[32] = true;
            }
            else
            {
                BasePage.instru_ischeck[32, 3] = false;
            }
            // Address 33: nothing in this code keeps the four boxes apart from each other. All
            // four can be true together, and each is recorded as found; with all checked, row 33 =
            // true, true, true, true.
            if (channel4.address33.cha_1.IsChecked == true)
            {
                BasePage.instru_ischeck[33, 0] = true;
                iscon = true;
                BasePage.address_ischeck[33] = true;
            }
            else
            {
                BasePage.instru_ischeck[33, 0] = false;
            }
            if (channel4.address33.cha_2.IsChecked == true)
            {
                BasePage.instru_ischeck[33, 1] = true;
                iscon = true;
                BasePage.address_ischeck[33] = true;
            }
            else
            {
                BasePage.instru_ischeck[33, 1] = false;
            }
            if (channel4.address33.cha_3.IsChecked == true)
            {
                BasePage.instru_ischeck[33, 2] = true;
                iscon = true;
                BasePage.address_ischeck[33] = true;
            }
            else
            {
                BasePage.instru_ischeck[33, 2] = false;
            }
            if (channel4.address33.cha_4.IsChecked == true)
            {
                BasePage.instru_ischeck[33, 3] = true;
                iscon = true;
                BasePage.address_ischeck[33] = true;
            }
            else
            {
                BasePage.instru_ischeck[33, 3] = false;
            }
            // Address 34 maps to [34, 0] to [34, 3]. After the call, the number of true cells in
            // row 34 equals the number of checked boxes of address 34, from 0 to 4.
            // address_ischeck[34] alone cannot give that count.
            if (channel4.address34.cha_1.IsChecked == true)
            {
                BasePage.instru_ischeck[34, 0] = true;
                iscon = true;
                BasePage.address_ischeck[34] = true;
            }
            else
            {
                BasePage.instru_ischeck[34, 0] = false;
            }
            if (channel4.address34.cha_2.IsChecked == true)
            {
                BasePage.instru_ischeck[34, 1] = true;
                iscon = true;
                BasePage.address_ischeck[34] = true;
            }
            else
            {
                BasePage.instru_ischeck[34, 1] = false;
            }
            if (channel4.address34.cha_3.IsChecked == true)
            {
                BasePage.instru_ischeck[34, 2] = true;
                iscon = true;
                BasePage.address_ischeck[34] = true;
            }
            else
            {
                BasePage.instru_ischeck[34, 2] = false;
            }
            if (channel4.address34.cha_4.IsChecked == true)
            {
                BasePage.instru_ischeck[34, 3] = true;
                iscon = true;
                BasePage.address_ischeck[34] = true;
            }
            else
            {
                BasePage.instru_ischeck[34, 3] = false;
            }
            // Address 35, row 35. Trace from a previous call where [35, 1] was true: now, with
            // every box clear, all four else branches run and [35, 1] drops to false.
            // address_ischeck[35] keeps the true it got on that earlier call.
            if (channel4.address35.cha_1.IsChecked == true)
            {
                BasePage.instru_ischeck[35, 0] = true;
                iscon = true;
                BasePage.address_ischeck[35] = true;
            }
            else
            {
                BasePage.instru_ischeck[35, 0] = false;
            }
            if (channel4.address35.cha_2.IsChecked == true)
            {
                BasePage.instru_ischeck[35, 1] = true;
                iscon = true;
                BasePage.address_ischeck[35] = true;
            }
            else
            {
                BasePage.instru_ischeck[35, 1] = false;
            }
            if (channel4.address35.cha_3.IsChecked == true)
            {
                BasePage.instru_ischeck[35, 2] = true;
                iscon = true;
                BasePage.address_ischeck[35] = true;
            }
            else
            {
                BasePage.instru_ischeck[35, 2] = false;
            }
            if (channel4.address35.cha_4.IsChecked == true)
            {
                BasePage.instru_ischeck[35, 3] = true;
                iscon = true;
                BasePage.address_ischeck[35] = true;
            }
            else
            {
                BasePage.instru_ischeck[35, 3] = false;
            }
            // Address 36: the true-branch for each box changes three pieces of shared state, while
            // the false-branch changes one. So the work done per call depends on how many boxes
            // are checked, but the number of instru_ischeck cells written is always 256.
            if (channel4.address36.cha_1.IsChecked == true)
            {
                BasePage.instru_ischeck[36, 0] = true;
                iscon = true;
                BasePage.address_ischeck[36] = true;
            }
            else
            {
                BasePage.instru_ischeck[36, 0] = false;
            }
            if (channel4.address36.cha_2.IsChecked == true)
            {
                BasePage.instru_ischeck[36, 1] = true;
                iscon = true;
                BasePage.address_ischeck[36] = true;
            }
            else
            {
                BasePage.instru_ischeck[36, 1] = false;
            }
            if (channel4.address36.cha_3.IsChecked == true)
            {
                BasePage.instru_ischeck[36, 2] = true;
                iscon = true;
                BasePage.address_ischeck[36] = true;
            }
            else
            {
                BasePage.instru_ischeck[36, 2] = false;
            }
            if (channel4.address36.cha_4.IsChecked == true)
            {
                BasePage.instru_ischeck[36, 3] = true;
                iscon = true;
                BasePage.address_ischeck[36] = true;
            }
            else
            {
                BasePage.instru_ischeck[36, 3] = false;
            }
            // Address 37 to row 37. Worked mapping: address37.cha_2 goes to instru_ischeck[37, 1],
            // address37.cha_4 goes to instru_ischeck[37, 3], and any of the four boxes goes to
            // address_ischeck[37]. The number in the member name and the row index are the same
            // throughout.
            if (channel4.address37.cha_1.IsChecked == true)
            {
                BasePage.instru_ischeck[37, 0] = true;
                iscon = true;
                BasePage.address_ischeck[37] = true;
            }
            else
            {
                BasePage.instru_ischeck[37, 0] = false;
            }
            if (channel4.address37.cha_2.IsChecked == true)
            {
                BasePage.instru_ischeck[37, 1] = true;
                iscon = true;
                BasePage.address_ischeck[37] = true;
            }
            else
            {
                BasePage.instru_ischeck[37, 1] = false;
            }
            if (channel4.address37.cha_3.IsChecked == true)
            {
                BasePage.instru_ischeck[37, 2] = true;
                iscon = true;
                BasePage.address_ischeck[37] = true;
            }
            else
            {
                BasePage.instru_ischeck[37, 2] = false;
            }
            if (channel4.address37.cha_4.IsChecked == true)
            {
                BasePage.instru_ischeck[37, 3] = true;
                iscon = true;
                BasePage.address_ischeck[37] = true;
            }
            else
            {
                BasePage.instru_ischeck[37, 3] = false;
            }
            // Address 38, row 38. These writes go to tables reached through the type name
            // BasePage, not to a field of this page. Any other code that reads
            // BasePage.instru_ischeck sees row 38 as this call left it, until something writes it
            // again.
            if (channel4.address38.cha_1.IsChecked == true)
            {
                BasePage.instru_ischeck[38, 0] = true;
                iscon = true;
                BasePage.address_ischeck[38] = true;
            }
            else
            {
                BasePage.instru_ischeck[38, 0] = false;
            }
            if (channel4.address38.cha_2.IsChecked == true)
            {
                BasePage.instru_ischeck[38, 1] = true;
                iscon = true;
                BasePage.address_ischeck[38] = true;
            }
            else
            {
                BasePage.instru_ischeck[38, 1] = false;
            }
            if (channel4.address38.cha_3.IsChecked == true)
            {
                BasePage.instru_ischeck[38, 2] = true;
                iscon = true;
                BasePage.address_ischeck[38] = true;
            }
            else
            {
                BasePage.instru_ischeck[38, 2] = false;
            }
            if (channel4.address38.cha_4.IsChecked == true)
            {
                BasePage.instru_ischeck[38, 3] = true;
                iscon = true;
                BasePage.address_ischeck[38] = true;
            }
            else
            {
                BasePage.instru_ischeck[38, 3] = false;
            }
            // Address 39: trace with cha_1 checked and the others clear gives [39, 0] true, [39,
            // 1] to [39, 3] false, and address_ischeck[39] and iscon true. If cha_1 is cleared by
            // the next call and nothing else is checked, iscon then ends false while
            // address_ischeck[39] stays true.
            if (channel4.address39.cha_1.IsChecked == true)
            {
                BasePage.instru_ischeck[39, 0] = true;
                iscon = true;
                BasePage.address_ischeck[39] = true;
            }
            else
            {
                BasePage.instru_ischeck[39, 0] = false;
            }
            if (channel4.address39.cha_2.IsChecked == true)
            {
                BasePage.instru_ischeck[39, 1] = true;
                iscon = true;
                BasePage.address_ischeck[39] = true;
            }
            else
            {
                BasePage.instru_ischeck[39, 1] = false;
            }
            if (channel4.address39.cha_3.IsChecked == true)
            {
                BasePage.instru_ischeck[39, 2] = true;
                iscon = true;
                BasePage.address_ischeck[39] = true;
            }
            else
            {
                BasePage.instru_ischeck[39, 2] = false;
            }
            if (channel4.address39.cha_4.IsChecked == true)
            {
                BasePage.instru_ischeck[39, 3] = true;
                iscon = true;
                BasePage.address_ischeck[39] = true;
            }
            else
            {
                BasePage.instru_ischeck[39, 3] = false;
            }
            // Address 40: every address block has this same 40-line shape. A change to the rule,
            // such as what a checked box also sets, must be made the same way in all 256 branches,
            // or different addresses will follow different rules.
            if (channel4.address40.cha_1.IsChecked == true)
            {
                BasePage.instru_ischeck[40, 0] = true;
                iscon = true;
                BasePage.address_ischeck[40] = true;
            }
            else
            {
                BasePage.instru_ischeck[40, 0] = false;
            }
            if (channel4.address40.cha_2.IsChecked == true)
            {
                BasePage.instru_ischeck[40, 1] = true;
                iscon = true;
                BasePage.address_ischeck[40] = true;
            }
            else
            {
                BasePage.instru_ischeck[40, 1] = false;
            }
            if (channel4.address40.cha_3.IsChecked == true)
            {
                BasePage.instru_ischeck[40, 2] = true;
                iscon = true;
                BasePage.address_ischeck[40] = true;
            }
            else
            {
                BasePage.instru_ischeck[40, 2] = false;
            }
            if (channel4.address40.cha_4.IsChecked == true)
            {
                BasePage.instru_ischeck[40, 3] = true;
                iscon = true;
                BasePage.address_ischeck[40] = true;
            }
            else
            {
                BasePage.instru_ischeck[40, 3] = false;
            }
            // Address 41 to row 41. Trace with cha_2 and cha_3 checked: [41, 0] false, [41, 1]
            // true, [41, 2] true, [41, 3] false. address_ischeck[41] becomes true at the second
            // test, and the third test only repeats the same write.
            if (channel4.address41.cha_1.IsChecked == true)
            {
                BasePage.instru_ischeck[41, 0] = true;
                iscon = true;
                BasePage.address_ischeck[41] = true;
            }
            else
            {
                BasePage.instru_ischeck[41, 0] = false;
            }
            if (channel4.address41.cha_2.IsChecked == true)
            {
                BasePage.instru_ischeck[41, 1] = true;
                iscon = true;
                BasePage.address_ischeck[41] = true;
            }
            else
            {
                BasePage.instru_ischeck[41, 1] = false;
            }
            if (channel4.address41.cha_3.IsChecked == true)
            {
                BasePage.instru_ischeck[41, 2] = true;
                iscon = true;
                BasePage.address_ischeck[41] = true;
            }
            else
            {
                BasePage.instru_ischeck[41, 2] = false;
            }
            if (channel4.address41.cha_4.IsChecked == true)
            {
                BasePage.instru_ischeck[41, 3] = true;
                iscon = true;
                BasePage.address_ischeck[41] = true;
            }
            else
            {
                BasePage.instru_ischeck[41, 3] = false;
            }
            // Address 42, row 42. address_ischeck[42] sums up this row, and iscon sums up all
            // rows. Both are built during the scan, not recomputed from the table afterwards.
            if (channel4.address42.cha_1.IsChecked == true)
            {
                BasePage.instru_ischeck[42, 0] = true;
                iscon = true;
                BasePage.address_ischeck[42] = true;
            }
            else
            {
                BasePage.instru_ischeck[42, 0] = false;
            }
            if (channel4.address42.cha_2.IsChecked == true)
            {
                BasePage.instru_ischeck[42, 1] = true;
                iscon = true;
                BasePage.address_ischeck[42] = true;
            }
            else
            {
                BasePage.instru_ischeck[42, 1] = false;
            }
            if (channel4.address42.cha_3.IsChecked == true)
            {
                BasePage.instru_ischeck[42, 2] = true;
                iscon = true;
                BasePage.address_ischeck[42] = true;
            }
            else
            {
                BasePage.instru_ischeck[42, 2] = false;
            }
            if (channel4.address42.cha_4.IsChecked == true)
            {
                BasePage.instru_ischeck[42, 3] = true;
                iscon = true;
                BasePage.address_ischeck[42] = true;
            }
            else
            {
                BasePage.instru_ischeck[42, 3] = false;
            }
            // Address 43: columns 0 to 3 of row 43 follow cha_1 to cha_4 in that order. Each
            // column index is written out literally in its own if statement. Inserting a new test
            // in the middle of a block therefore does not shift the other boxes' columns.
            if (channel4.address43.cha_1.IsChecked == true)
            {
                BasePage.instru_ischeck[43, 0] = true;
                iscon = true;
                BasePage.address_ischeck[43] = true;
            }
            else
            {
                BasePage.instru_ischeck[43, 0] = false;
            }
            if (channel4.address43.cha_2.IsChecked == true)
            {
                BasePage.instru_ischeck[43, 1] = true;
                iscon = true;
                BasePage.address_ischeck[43] = true;
            }
            else
            {
                BasePage.instru_ischeck[43, 1] = false;
            }
            if (channel4.address43.cha_3.IsChecked == true)
            {
                BasePage.instru_ischeck[43, 2] = true;
                iscon = true;
                BasePage.address_ischeck[43] = true;
            }
            else
            {
                BasePage.instru_ischeck[43, 2] = false;
            }
            if (channel4.address43.cha_4.IsChecked == true)
            {
                BasePage.instru_ischeck[43, 3] = true;
                iscon = true;
                BasePage.address_ischeck[43] = true;
            }
            else
            {
                BasePage.instru_ischeck[43, 3] = false;
            }
            // Address 44 to row 44. Trace with all four checked on one call and all four clear on
            // the next. The row goes true, true, true, true, then false, false, false, false,
            // while address_ischeck[44] is true after both calls.
            if (channel4.address44.cha_1.IsChecked == true)
            {
                BasePage.instru_ischeck[44, 0] = true;
                iscon = true;
                BasePage.address_ischeck[44] = true;
            }
            else
            {
                BasePage.instru_ischeck[44, 0] = false;
            }
            if (channel4.address44.cha_2.IsChecked == true)
            {
                BasePage.instru_ischeck[44, 1] = true;
                iscon = true;
                BasePage.address_ischeck[44] = true;
            }
            else
            {
                BasePage.instru_ischeck[44, 1] = false;
            }
            if (channel4.address44.cha_3.IsChecked == true)
            {
                BasePage.instru_ischeck[44, 2] = true;
                iscon = true;
                BasePage.address_ischeck[44] = true;
            }
            else
            {
                BasePage.instru_ischeck[44, 2] = false;
            }
            if (channel4.address44.cha_4.IsChecked == true)
            {
                BasePage.instru_ischeck[44, 3] = true;
                iscon = true;
                BasePage.address_ischeck[44] = true;
            }
            else
            {
                BasePage.instru_ischeck[44, 3] = false;
            }
            // Address 45, row 45. The else branches never touch iscon, so a clear box cannot
            // cancel a checked one anywhere else. iscon ends false only if all 256 tests,
            // including the four here, take the else branch.
            if (channel4.address45.cha_1.IsChecked == true)
            {
                BasePage.instru_ischeck[45, 0] = true;
                iscon = true;
                BasePage.address_ischeck[45] = true;
            }
            else
            {
                BasePage.instru_ischeck[45, 0] = false;
            }
            if (channel4.address45.cha_2.IsChecked == true)
            {
                BasePage.instru_ischeck[45, 1] = true;
                iscon = true;
                BasePage.address_ischeck[45] = true;
            }
            else
            {
                BasePage.instru_ischeck[45, 1] = false;
            }
            if (channel4.address45.cha_3.IsChecked == true)
            {
                BasePage.instru_ischeck[45, 2] = true;
                iscon = true;
                BasePage.address_ischeck[45] = true;
            }
            else
            {
                BasePage.instru_ischeck[45, 2] = false;
            }
            if (channel4.address45.cha_4.IsChecked == true)
            {
                BasePage.instru_ischeck[45, 3] = true;
                iscon = true;
                BasePage.address_ischeck[45] = true;
            }
            else
            {
                BasePage.instru_ischeck[45, 3] = false;
            }
            // Address 46: the four conditions read four different boxes under channel4.address46,
            // and the four writes go to four different cells. No two tests in the block write the
            // same table cell.
            if (channel4.address46.cha_1.IsChecked == true)
            {
                BasePage.instru_ischeck[46, 0] = true;
                iscon = true;
                BasePage.address_ischeck[46] = true;
            }
            else
            {
                BasePage.instru_ischeck[46, 0] = false;
            }
            if (channel4.address46.cha_2.IsChecked == true)
            {
                BasePage.instru_ischeck[46, 1] = true;
                iscon = true;
                BasePage.address_ischeck[46] = true;
            }
            else
            {
                BasePage.instru_ischeck[46, 1] = false;
            }
            if (channel4.address46.cha_3.IsChecked == true)
            {
                BasePage.instru_ischeck[46, 2] = true;
                iscon = true;
                BasePage.address_ischeck[46] = true;
            }
            else
            {
                BasePage.instru_ischeck[46, 2] = false;
            }
            if (channel4.address46.cha_4.IsChecked == true)
            {
                BasePage.instru_ischeck[46, 3] = true;
                iscon = true;
                BasePage.address_ischeck[46] = true;
            }
            else
            {
                BasePage.instru_ischeck[46, 3] = false;
            }
            // Address 47 to row 47. Trace with cha_3 and cha_4 checked: row 47 = false, false,
            // true, true. If address47.cha_3 instead reports null through a nullable IsChecked,
            // [47, 2] becomes false and only cha_4 raises address_ischeck[47].
            if (channel4.address47.cha_1.IsChecked == true)
            {
                BasePage.instru_ischeck[47, 0] = true;
                iscon = true;
                BasePage.address_ischeck[47] = true;
            }
            else
            {
                BasePage.instru_ischeck[47, 0] = false;
            }
            if (channel4.address47.cha_2.IsChecked == true)
            {
                BasePage.instru_ischeck[47, 1] = true;
                iscon = true;
                BasePage.address_ischeck[47] = true;
            }
            else
            {
                BasePage.instru_ischeck[47, 1] = false;
            }
            if (channel4.address47.cha_3.IsChecked == true)
            {
                BasePage.instru_ischeck[47, 2] = true;
                iscon = true;
                BasePage.address_ischeck[47] = true;
            }
            else
            {
                BasePage.instru_ischeck[47, 2] = false;
            }
            if (channel4.address47.cha_4.IsChecked == true)
            {
                BasePage.instru_ischeck[47, 3] = true;
                iscon = true;
                BasePage.address_ischeck[47] = true;
            }
            else
            {
                BasePage.instru_ischeck[47, 3] = false;
            }
            // Address 48, row 48. After the call, row 48 carries nothing over from earlier calls.
            // Each cell is assigned on both branches, so its value depends only on the current
            // state of the matching box.
            if (channel4.address48.cha_1.IsChecked == true)
            {
                BasePage.instru_ischeck[48, 0] = true;
                iscon = true;
                BasePage.address_ischeck[48] = true;
            }
            else
            {
                BasePage.instru_ischeck[48, 0] = false;
            }
            if (channel4.address48.cha_2.IsChecked == true)
            {
                BasePage.instru_ischeck[48, 1] = true;
                iscon = true;
                BasePage.address_ischeck[48] = true;
            }
            else
            {
                BasePage.instru_ischeck[48, 1] = false;
            }
            if (channel4.address48.cha_3.IsChecked == true)
            {
                BasePage.instru_ischeck[48, 2] = true;
                iscon = true;
                BasePage.address_ischeck[48] = true;
            }
            else
            {
                BasePage.instru_ischeck[48, 2] = false;
            }
            if (channel4.address48.cha_4.IsChecked == true)
            {
                BasePage.instru_ischeck[48, 3] = true;
                iscon = true;
                BasePage.address_ischeck[48] = true;
            }
            else
            {
                BasePage.instru_ischeck[48, 3] = false;
            }
            // Address 49: address_ischeck[49] takes only an address index, with no box part, while
            // instru_ischeck needs two indices. The two tables share the same row numbering, so
            // flag 49 belongs to row 49.
            if (channel4.address49.cha_1.IsChecked == true)
            {
                BasePage.instru_ischeck[49, 0] = true;
                iscon = true;
                BasePage.address_ischeck[49] = true;
            }
            else
            {
                BasePage.instru_ischeck[49, 0] = false;
            }
            if (channel4.address49.cha_2.IsChecked == true)
            {
                BasePage.instru_ischeck[49, 1] = true;
                iscon = true;
                BasePage.address_ischeck[49] = true;
            }
            else
            {
                BasePage.instru_ischeck[49, 1] = false;
            }
            if (channel4.address49.cha_3.IsChecked == true)
            {
                BasePage.instru_ischeck[49, 2] = true;
                iscon = true;
                BasePage.address_ischeck[49] = true;
            }
            else
            {
                BasePage.instru_ischeck[49, 2] = false;
            }
            if (channel4.address49.cha_4.IsChecked == true)
            {
                BasePage.instru_ischeck[49, 3] = true;
                iscon = true;
                BasePage.address_ischeck[49] = true;
            }
            else
            {
                BasePage.instru_ischeck[49, 3] = false;
            }
            // Address 50 to row 50. Trace with only cha_1 checked in the whole grid: every other
            // test takes the else path, so 255 cells are written false. [50, 0] becomes true, and
            // so do address_ischeck[50] and iscon.
            if (channel4.address50.cha_1.IsChecked == true)
            {
                BasePage.instru_ischeck[50, 0] = true;
                iscon = true;
                BasePage.address_ischeck[50] = true;
            }
            else
            {
                BasePage.instru_ischeck[50, 0] = false;
            }
            if (channel4.address50.cha_2.IsChecked == true)
            {
                BasePage.instru_ischeck[50, 1] = true;
                iscon = true;
                BasePage.address_ischeck[50] = true;
            }
            else
            {
                BasePage.instru_ischeck[50, 1] = false;
            }
            if (channel4.address50.cha_3.IsChecked == true)
            {
                BasePage.instru_ischeck[50, 2] = true;
                iscon = true;
                BasePage.address_ischeck[50] = true;
            }
            else
            {
                BasePage.instru_ischeck[50, 2] = false;
            }
            if (channel4.address50.cha_4.IsChecked == true)
            {
                BasePage.instru_ischeck[50, 3] = true;
                iscon = true;
                BasePage.address_ischeck[50] = true;
            }
            else
            {
                BasePage.instru_ischeck[50, 3] = false;
            }
            // Address 51, row 51. The method does not return early once iscon is true. It keeps
            // scanning, so every remaining row, including this one, still gets its four cells
            // written on every call.
            if (channel4.address51.cha_1.IsChecked == true)
            {
                BasePage.instru_ischeck[51, 0] = true;
                iscon = true;
                BasePage.address_ischeck[51] = true;
            }
            else
            {
                BasePage.instru_ischeck[51, 0] = false;
            }
            if (channel4.address51.cha_2.IsChecked == true)
            {
                BasePage.instru_ischeck[51, 1] = true;
                iscon = true;
                BasePage.address_ischeck[51] = true;
            }
            else
            {
                BasePage.instru_ischeck[51, 1] = false;
            }
            if (channel4.address51.cha_3.IsChecked == true)
            {
                BasePage.instru_ischeck[51, 2] = true;
                iscon = true;
                BasePage.address_ischeck[51] = true;
            }
            else
            {
                BasePage.instru_ischeck[51, 2] = false;
            }
            if (channel4.address51.cha_4.IsChecked == true)
            {
                BasePage.instru_ischeck[51, 3] = true;
                iscon = true;
                BasePage.address_ischeck[51] = true;
            }
            else
            {
                BasePage.instru_ischeck[51, 3] = false;
            }
            // Address 52: whether any box of address 52 is checked now can be read from the row
            // itself as [52, 0] || [52, 1] || [52, 2] || [52, 3]. That always matches the current
            // boxes, while address_ischeck[52] may also hold a true from an earlier call.
            if (channel4.address52.cha_1.IsChecked == true)
            {
                BasePage.instru_ischeck[52, 0] = true;
                iscon = true;
                BasePage.address_ischeck[52] = true;
            }
            else
            {
                BasePage.instru_ischeck[52, 0] = false;
            }
            if (channel4.address52.cha_2.IsChecked == true)
            {
                BasePage.instru_ischeck[52, 1] = true;
                iscon = true;
                BasePage.address_ischeck[52] = true;
            }
            else
            {
                BasePage.instru_ischeck[52, 1] = false;
            }
            if (channel4.address52.cha_3.IsChecked == true)
            {
                BasePage.instru_ischeck[52, 2] = true;
                iscon = true;
                BasePage.address_ischeck[52] = true;
            }
            else
            {
                BasePage.instru_ischeck[52, 2] = false;
            }
            if (channel4.address52.cha_4.IsChecked == true)
            {
                BasePage.instru_ischeck[52, 3] = true;
                iscon = true;
                BasePage.address_ischeck[52] = true;
            }
            else
            {
                BasePage.instru_ischeck[52, 3] = false;
            }
            // Address 53, row 53. Trace: on one call cha_2 is checked, and on a later call cha_2
            // is clear and cha_4 is checked. Row 53 is first false, true, false, false, then
            // false, false, false, true. address_ischeck[53] and iscon are true after both calls.
            if (channel4.address53.cha_1.IsChecked == true)
            {
                BasePage.instru_ischeck[53, 0] = true;
                iscon = true;
                BasePage.address_ischeck[53] = true;
            }
            else
            {
                BasePage.instru_ischeck[53, 0] = false;
            }
            if (channel4.address53.cha_2.IsChecked == true)
            {
                BasePage.instru_ischeck[53, 1] = true;
                iscon = true;
                BasePage.address_ischeck[53] = true;
            }
            else
            {
                BasePage.instru_ischeck[53, 1] = false;
            }
            if (channel4.address53.cha_3.IsChecked == true)
            {
                BasePage.instru_ischeck[53, 2] = true;
                iscon = true;
                BasePage.address_ischeck[53] = true;
            }
            else
            {
                BasePage.instru_ischeck[53, 2] = false;
            }
            if (channel4.address53.cha_4.IsChecked == true)
            {
                BasePage.instru_ischeck[53, 3] = true;
                iscon = true;
                BasePage.address_ischeck[53] = true;
            }
            else
            {
                BasePage.instru_ischeck[53, 3] = false;
            }
            // Address 54 maps to row 54. Nothing here checks combinations; every pattern of the
            // four boxes, all sixteen from none to all, is stored as it is in the row.
            if (channel4.address54.cha_1.IsChecked == true)
            {
                BasePage.instru_ischeck[54, 0] = true;
                iscon = true;
                BasePage.address_ischeck[54] = true;
            }
            else
            {
                BasePage.instru_ischeck[54, 0] = false;
            }
            if (channel4.address54.cha_2.IsChecked == true)
            {
                BasePage.instru_ischeck[54, 1] = true;
                iscon = true;
                BasePage.address_ischeck[54] = true;
            }
            else
            {
                BasePage.instru_ischeck[54, 1] = false;
            }
            if (channel4.address54.cha_3.IsChecked == true)
            {
                BasePage.instru_ischeck[54, 2] = true;
                iscon = true;
                BasePage.address_ischeck[54] = true;
            }
            else
            {
                BasePage.instru_ischeck[54, 2] = false;
            }
            if (channel4.address54.cha_4.IsChecked == true)
            {
                BasePage.instru_ischeck[54, 3] = true;
                iscon = true;
                BasePage.address_ischeck[54] = true;
            }
            else
            {
                BasePage.instru_ischeck[54, 3] = false;
            }
            // Address 55, row 55. Trace with no box checked at address 55 but one checked at
            // address 3: row 55 is all false and address_ischeck[55] is unchanged. iscon is
            // already true from the address 3 block and stays true.
            if (channel4.address55.cha_1.IsChecked == true)
            {
                BasePage.instru_ischeck[55, 0] = true;
                iscon = true;
                BasePage.address_ischeck[55] = true;
            }
            else
            {
                BasePage.instru_ischeck[55, 0] = false;
            }
            if (channel4.address55.cha_2.IsChecked == true)
            {
                BasePage.instru_ischeck[55, 1] = true;
                iscon = true;
                BasePage.address_ischeck[55] = true;
            }
            else
            {
                BasePage.instru_ischeck[55, 1] = false;
            }
            if (channel4.address55.cha_3.IsChecked == true)
            {
                BasePage.instru_ischeck[55, 2] = true;
                iscon = true;
                BasePage.address_ischeck[55] = true;
            }
            else
            {
                BasePage.instru_ischeck[55, 2] = false;
            }
            if (channel4.address55.cha_4.IsChecked == true)
            {
                BasePage.instru_ischeck[55, 3] = true;
                iscon = true;
                BasePage.address_ischeck[55] = true;
            }
            else
            {
                BasePage.instru_ischeck[55, 3] = false;
            }
            // Address 56: the row is the only place this call records which box was chosen.
            // address_ischeck[56] records the address and iscon records that something was chosen,
            // giving three levels of detail from the same tests.
            if (channel4.address56.cha_1.IsChecked == true)
            {
                BasePage.instru_ischeck[56, 0] = true;
                iscon = true;
                BasePage.address_ischeck[56] = true;
            }
            else
            {
                BasePage.instru_ischeck[56, 0] = false;
            }
            if (channel4.address56.cha_2.IsChecked == true)
            {
                BasePage.instru_ischeck[56, 1] = true;
                iscon = true;
                BasePage.address_ischeck[56] = true;
            }
            else
            {
                BasePage.instru_ischeck[56, 1] = false;
            }
            if (channel4.address56.cha_3.IsChecked == true)
            {
                BasePage.instru_ischeck[56, 2] = true;
                iscon = true;
                BasePage.address_ischeck[56] = true;
            }
            else
            {
                BasePage.instru_ischeck[56, 2] = false;
            }
            if (channel4.address56.cha_4.IsChecked == true)
            {
                BasePage.instru_ischeck[56, 3] = true;
                iscon = true;
                BasePage.address_ischeck[56] = true;
            }
            else
            {
                BasePage.instru_ischeck[56, 3] = false;
            }
            // Address 57: each box is read once per call, and the value compared is the value
            // written, so a cell always matches its box as read in this pass. Trace with cha_1,
            // cha_2 and cha_3 checked and cha_4 clear: true, true, true, false.
            if (channel4.address57.cha_1.IsChecked == true)
            {
                BasePage.instru_ischeck[57, 0] = true;
                iscon = true;
                BasePage.address_ischeck[57] = true;
            }
            else
            {
                BasePage.instru_ischeck[57, 0] = false;
            }
            if (channel4.address57.cha_2.IsChecked == true)
            {
                BasePage.instru_ischeck[57, 1] = true;
                iscon = true;
                BasePage.address_ischeck[57] = true;
            }
            else
            {
                BasePage.instru_ischeck[57, 1] = false;
            }
            if (channel4.address57.cha_3.IsChecked == true)
            {
                BasePage.instru_ischeck[57, 2] = true;
                iscon = true;
                BasePage.address_ischeck[57] = true;
            }
            else
            {
                BasePage.instru_ischeck[57, 2] = false;
            }
            if (channel4.address57.cha_4.IsChecked == true)
            {
                BasePage.instru_ischeck[57, 3] = true;
                iscon = true;
                BasePage.address_ischeck[57] = true;
            }
            else
            {
                BasePage.instru_ischeck[57, 3] = false;
            }
            // Address 58, row 58. If the table has more than 64 rows or more than 4 columns, this
            // method leaves the extra cells untouched. Only rows 0 to 63, columns 0 to 3, are
            // rewritten, and row 58 is among them.
            if (channel4.address58.cha_1.IsChecked == true)
            {
                BasePage.instru_ischeck[58, 0] = true;
                iscon = true;
                BasePage.address_ischeck[58] = true;
            }
            else
            {
                BasePage.instru_ischeck[58, 0] = false;
            }
            if (channel4.address58.cha_2.IsChecked == true)
            {
                BasePage.instru_ischeck[58, 1] = true;
                iscon = true;
                BasePage.address_ischeck[58] = true;
            }
            else
            {
                BasePage.instru_ischeck[58, 1] = false;
            }
            if (channel4.address58.cha_3.IsChecked == true)
            {
                BasePage.instru_ischeck[58, 2] = true;
                iscon = true;
                BasePage.address_ischeck[58] = true;
            }
            else
            {
                BasePage.instru_ischeck[58, 2] = false;
            }
            if (channel4.address58.cha_4.IsChecked == true)
            {
                BasePage.instru_ischeck[58, 3] = true;
                iscon = true;
                BasePage.address_ischeck[58] = true;
            }
            else
            {
                BasePage.instru_ischeck[58, 3] = false;
            }
            // Address 59: trace with cha_4 checked alone. Three else branches write false to [59,
            // 0], [59, 1] and [59, 2]. The last test writes true to [59, 3], then sets iscon and
            // address_ischeck[59].
            if (channel4.address59.cha_1.IsChecked == true)
            {
                BasePage.instru_ischeck[59, 0] = true;
                iscon = true;
                BasePage.address_ischeck[59] = true;
            }
            else
            {
                BasePage.instru_ischeck[59, 0] = false;
            }
            if (channel4.address59.cha_2.IsChecked == true)
            {
                BasePage.instru_ischeck[59, 1] = true;
                iscon = true;
                BasePage.address_ischeck[59] = true;
            }
            else
            {
                BasePage.instru_ischeck[59, 1] = false;
            }
            if (channel4.address59.cha_3.IsChecked == true)
            {
                BasePage.instru_ischeck[59, 2] = true;
                iscon = true;
                BasePage.address_ischeck[59] = true;
            }
            else
            {
                BasePage.instru_ischeck[59, 2] = false;
            }
            if (channel4.address59.cha_4.IsChecked == true)
            {
                BasePage.instru_ischeck[59, 3] = true;
                iscon = true;
                BasePage.address_ischeck[59] = true;
            }
            else
            {
                BasePage.instru_ischeck[59, 3] = false;
            }
            // Address 60 to row 60. Every test reads through channel4, so the method needs that
            // element and all 64 of its address members to exist when it runs. If it is called
            // before they exist, the first read fails with a null reference.
            if (channel4.address60.cha_1.IsChecked == true)
            {
                BasePage.instru_ischeck[60, 0] = true;
                iscon = true;
                BasePage.address_ischeck[60] = true;
            }
            else
            {
                BasePage.instru_ischeck[60, 0] = false;
            }
            if (channel4.address60.cha_2.IsChecked == true)
            {
                BasePage.instru_ischeck[60, 1] = true;
                iscon = true;
                BasePage.address_ischeck[60] = true;
            }
            else
            {
                BasePage.instru_ischeck[60, 1] = false;
            }
            if (channel4.address60.cha_3.IsChecked == true)
            {
                BasePage.instru_ischeck[60, 2] = true;
                iscon = true;
                BasePage.address_ischeck[60] = true;
            }
            else
            {
                BasePage.instru_ischeck[60, 2] = false;
            }
            if (channel4.address60.cha_4.IsChecked == true)
            {
                BasePage.instru_ischeck[60, 3] = true;
                iscon = true;
                BasePage.address_ischeck[60] = true;
            }
            else
            {
                BasePage.instru_ischeck[60, 3] = false;
            }
            // Address 61, row 61. Trace with cha_1 and cha_3 checked: [61, 0] and [61, 2] true,
            // [61, 1] and [61, 3] false. address_ischeck[61] and iscon are each written true
            // twice.
            if (channel4.address61.cha_1.IsChecked == true)
            {
                BasePage.instru_ischeck[61, 0] = true;
                iscon = true;
                BasePage.address_ischeck[61] = true;
            }
            else
            {
                BasePage.instru_ischeck[61, 0] = false;
            }
            if (channel4.address61.cha_2.IsChecked == true)
            {
                BasePage.instru_ischeck[61, 1] = true;
                iscon = true;
                BasePage.address_ischeck[61] = true;
            }
            else
            {
                BasePage.instru_ischeck[61, 1] = false;
            }
            if (channel4.address61.cha_3.IsChecked == true)
            {
                BasePage.instru_ischeck[61, 2] = true;
                iscon = true;
                BasePage.address_ischeck[61] = true;
            }
            else
            {
                BasePage.instru_ischeck[61, 2] = false;
            }
            if (channel4.address61.cha_4.IsChecked == true)
            {
                BasePage.instru_ischeck[61, 3] = true;
                iscon = true;
                BasePage.address_ischeck[61] = true;
            }
            else
            {
                BasePage.instru_ischeck[61, 3] = false;
            }
            // Address 62 maps to row 62. A checked box here still sets iscon even if earlier
            // blocks already did. The extra write is harmless because it stores the same value.
            if (channel4.address62.cha_1.IsChecked == true)
            {
                BasePage.instru_ischeck[62, 0] = true;
                iscon = true;
                BasePage.address_ischeck[62] = true;
            }
            else
            {
                BasePage.instru_ischeck[62, 0] = false;
            }
            if (channel4.address62.cha_2.IsChecked == true)
            {
                BasePage.instru_ischeck[62, 1] = true;
                iscon = true;
                BasePage.address_ischeck[62] = true;
            }
            else
            {
                BasePage.instru_ischeck[62, 1] = false;
            }
            if (channel4.address62.cha_3.IsChecked == true)
            {
                BasePage.instru_ischeck[62, 2] = true;
                iscon = true;
                BasePage.address_ischeck[62] = true;
            }
            else
            {
                BasePage.instru_ischeck[62, 2] = false;
            }
            if (channel4.address62.cha_4.IsChecked == true)
            {
                BasePage.instru_ischeck[62, 3] = true;
                iscon = true;
                BasePage.address_ischeck[62] = true;
            }
            else
            {
                BasePage.instru_ischeck[62, 3] = false;
            }
            // Address 63 is the final block, and row 63 is the highest index written. When its
            // four tests finish, every cell in rows 0 to 63, columns 0 to 3, has been rewritten.
            // iscon and address_ischeck then hold the call's final values for callers to read.
            if (channel4.address63.cha_1.IsChecked == true)
            {
                BasePage.instru_ischeck[63, 0] = true;
                iscon = true;
                BasePage.address_ischeck[63] = true;
            }
            else
            {
                BasePage.instru_ischeck[63, 0] = false;
            }
            if (channel4.address63.cha_2.IsChecked == true)
            {
                BasePage.instru_ischeck[63, 1] = true;
                iscon = true;
                BasePage.address_ischeck[63] = true;
            }
            else
            {
                BasePage.instru_ischeck[63, 1] = false;
            }
            if (channel4.address63.cha_3.IsChecked == true)
            {
                BasePage.instru_ischeck[63, 2] = true;
                iscon = true;
                BasePage.address_ischeck[63] = true;
            }
            else
            {
                BasePage.instru_ischeck[63, 2] = false;
            }
            if (channel4.address63.cha_4.IsChecked == true)
            {
                BasePage.instru_ischeck[63, 3] = true;
                iscon = true;
                BasePage.address_ischeck[63] = true;
            }
            else
            {
                // Last write of the method. No summary step follows, so the iscon and
                // address_ischeck values at this point are the ones callers see.
                BasePage.instru_ischeck[63, 3] = false;
            }
        }

    }
}
