using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using OxyPlot.Series;
using UpperComputer.Data;
using UpperComputer.ViewModel;
using Xunit;

namespace UpperComputer.Tests.Data
{
    public class AccessDBTest : TestDatabase
    {
        private readonly AccessDB db = new AccessDB();
        private readonly DateTime from = DateTime.Now.AddMinutes(-1);
        private readonly DateTime to = DateTime.Now.AddMinutes(1);

        private static bool[,] Ticked(params (int adr, int channel)[] channels)
        {
            var ticked = new bool[64, 16];
            foreach (var (adr, channel) in channels)
                ticked[adr, channel - 1] = true;
            return ticked;
        }

        private static string[] Rows(List<PV_record> rows)
        {
            return rows.Select(r => r.Instru_adr + ":" + r.Instru_channel + "=" + r.Instru_PVvalue + " " + r.Type).ToArray();
        }

        [Fact]
        public void Recorded_values_are_found_by_time_range_ticked_channels_and_type()
        {
            Assert.True(db.MonitorDataAdd(3, 1, "25.3", "XMT-J1638"));
            Assert.True(db.MonitorDataAdd(3, 2, "HH", "XMT-J1638"));
            Assert.True(db.MonitorDataAdd(5, 1, "10", "XMT-JK808"));
            Assert.True(db.MonitorDataAdd(5, 2, "11", "XMT-J1638"));
            bool[,] ticked = Ticked((3, 1), (5, 1), (5, 2));

            // Channel 2 of address 3 is not ticked, so its HH row is left out; an empty type
            // matches records of every type.
            List<PV_record> all = db.GetPVvalueRecord(from, to, ticked, "");
            Assert.Equal(new[] { "3:1=25.3 XMT-J1638", "5:1=10 XMT-JK808", "5:2=11 XMT-J1638" }, Rows(all));
            Assert.InRange(Convert.ToDateTime(all[0].Record_time), from, to);

            Assert.Equal(new[] { "5:1=10 XMT-JK808" }, Rows(db.GetPVvalueRecord(from, to, ticked, "XMT-JK808")));
            // This range begins at to, a minute after now, so nothing is found.
            Assert.Empty(db.GetPVvalueRecord(to, to.AddMinutes(1), ticked, ""));
        }

        [Fact]
        public void The_history_table_is_exported_with_one_column_per_field()
        {
            db.MonitorDataAdd(3, 1, "25.3", "XMT-J1638");
            db.MonitorDataAdd(3, 2, "HH", "XMT-J1638");

            var table = db.GetPVvalueRecord(from, to, Ticked((3, 1), (3, 2)), "").ToDataTable<PV_record>();

            Assert.Equal(new[] { "Record_num", "Instru_adr", "Instru_channel", "Instru_PVvalue", "Record_time", "Type" },
                table.Columns.Cast<System.Data.DataColumn>().Select(c => c.ColumnName));
            // Record_num counts from 1 in the new database, so the second insert, channel 2 of
            // address 3, is numbered 2.
            Assert.Equal(new object[] { 2, 3, 2, "HH" }, table.Rows[1].ItemArray.Take(4));
        }

        [Fact]
        public void The_records_of_one_address_make_one_curve_per_ticked_channel()
        {
            db.MonitorDataAdd(2, 1, "25.3", "XMT-JK208");
            db.MonitorDataAdd(2, 1, "HH", "XMT-JK208");
            db.MonitorDataAdd(2, 2, "LL", "XMT-JK208");
            db.MonitorDataAdd(2, 2, "-", "XMT-JK208");
            db.MonitorDataAdd(4, 1, "7", "XMT-JK208");
            bool[,] ticked = Ticked((2, 1), (2, 2), (4, 1));

            var curve = new SearchCurve(db.GetPVvalueRecord(from, to, ticked, "XMT-JK208", 2), 2, ticked);

            List<LineSeries> series = curve.Graph.Series.Cast<LineSeries>().ToList();
            Assert.Equal(new[] { "通道：1", "通道：2" }, series.Select(s => s.Title));
            // Only address 2 is drawn: HH plots as 9999 and LL as -9999, and the - record adds no
            // point, so channel 2 has a single point.
            Assert.Equal(new[] { 25.3, 9999 }, series[0].Points.Select(p => p.Y));
            Assert.Equal(new[] { -9999.0 }, series[1].Points.Select(p => p.Y));
        }

        [Fact]
        public void The_selection_saved_at_close_is_restored_at_start()
        {
            AccessDB.SaveInstruInfor(9, 9, "旧", "XMT-908");
            var selection = new List<Instru_info>
            {
                new Instru_info { Adr = 3, Channel = 1, IsChecked = true, Type = "XMT-J1638" },
                new Instru_info { Adr = 63, Channel = 16, IsChecked = true, Type = "XMT-J1638" },
            };

            // EmptyInstruInfor must remove the earlier row for address 9, since only the two saved
            // rows come back; Name is never set, so it joins as empty text.
            Assert.True(AccessDB.EmptyInstruInfor());
            foreach (Instru_info info in selection)
                Assert.True(AccessDB.SaveInstruInfor(info.Adr, info.Channel, info.Name, info.Type));

            Assert.Equal(new[] { "3:1::XMT-J1638:True", "63:16::XMT-J1638:True" },
                AccessDB.GetInstruInfor().Select(i => i.Adr + ":" + i.Channel + ":" + i.Name + ":" + i.Type + ":" + i.IsChecked));
        }

        [Fact]
        public void A_backup_is_a_copy_of_the_database_listed_until_it_is_deleted()
        {
            db.MonitorDataAdd(1, 1, "20", "XMT-J1638");
            string file = Path.Combine(folder, "b1.mdb");

            db.CompressData(file, folder, "b1.mdb");

            Assert.Single(AccessDBUtil.ExecuteQuery("select * from XMTA", null, file).Tables["ds"].Rows);
            // The listed name joins folder and file with a backslash, whatever the platform's
            // separator is.
            Assert.Equal(new[] { folder + "\\b1.mdb" }, db.GetBackupList().Select(b => b.Name));
            db.DeleteBackup(db.GetBackupList()[0].Name);
            Assert.Empty(db.GetBackupList());
        }

        [Fact]
        public void A_backup_is_restored_into_another_database_and_queried_there()
        {
            db.MonitorDataAdd(4, 2, "30.5", "XMT-JK408");
            string file = Path.Combine(folder, "b2.mdb");
            db.CompressData(file, folder, "b2.mdb");
            bool[,] ticked = Ticked((4, 2));

            Assert.Equal(1, db.GetRecordCount(file));
            Assert.True(db.EmptyData());
            // After EmptyData the main database counts 0 while the backup file still holds its
            // record; Databaseuncompress loads that file into UpperDBManagerBackup, which the
            // extra argument of GetPVvalueRecord then queries, and a missing file gives false.
            Assert.Equal(0, db.GetRecordCount("UpperDBManager.mdb"));
            Assert.True(db.Databaseuncompress(file, "UpperDBManagerBackup"));

            Assert.Equal(new[] { "4:2=30.5 XMT-JK408" }, Rows(db.GetPVvalueRecord(from, to, ticked, "XMT-JK408", "UpperDBManagerBackup")));
            Assert.False(db.Databaseuncompress(Path.Combine(folder, "missing.mdb"), "UpperDBManagerBackup"));
        }

        [Fact]
        public void An_insert_into_a_missing_database_fails_and_shows_the_record_error()
        {
            File.Delete("UpperDBManager.mdb");
            AccessDB.record_mode = "记录中";

            // With the file deleted, the connection, which is opened read-write without create,
            // cannot open it, so the insert fails and the static record_mode is switched to the
            // error text.
            Assert.False(db.MonitorDataAdd(1, 1, "20", "XMT-J1638"));
            Assert.Equal("记录错误", AccessDB.record_mode);
        }
    }
}
