/*
 * Keeps a set of monitor controls, one per instrument channel, shown in panel_instru and indexed
 * by bus address 0–63 and channel slot 0–15 through sixty-four sixteen-slot arrays. display_instru
 * clears every slot and rebuilds the set from the current selection (selected_type, selected_name,
 * address_ischeck, instru_ischeck). recover_display_instru instead adds controls from a list of
 * stored Instru_info records on top of what is already there. value_update_instru later copies
 * each address's pv_value_LED readings into the matching controls, and zoom passes a step to each
 * shown control. The named fields and get_instru_adr reach the same arrays, and a null slot means
 * no control is shown for that address and channel.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using UpperComputer.Communication;
using UpperComputer.usercontrol;

using UpperComputer.Data;


namespace UpperComputer.Pages
{
    /// <summary>
    /// monitor_mode1.xaml 的交互逻辑
    /// </summary>
    public partial class monitor_mode1 : BasePage
    {
        #region "变量定义"
        /// <summary>
        /// Slot j of instru_adrN holds the control for address N, channel j+1, or null when none is
        /// shown. Each array has 16 slots, so a channel number above 16 has nowhere to go. The
        /// shown code only changes slots and never replaces the arrays themselves.
        /// </summary>
        mainmonitor[] instru_adr0 = new mainmonitor[16];
        mainmonitor[] instru_adr1 = new mainmonitor[16];
        mainmonitor[] instru_adr2 = new mainmonitor[16];
        mainmonitor[] instru_adr3 = new mainmonitor[16];
        mainmonitor[] instru_adr4 = new mainmonitor[16];
        mainmonitor[] instru_adr5 = new mainmonitor[16];
        mainmonitor[] instru_adr6 = new mainmonitor[16];
        mainmonitor[] instru_adr7 = new mainmonitor[16];
        mainmonitor[] instru_adr8 = new mainmonitor[16];
        mainmonitor[] instru_adr9 = new mainmonitor[16];
        mainmonitor[] instru_adr10 = new mainmonitor[16];
        mainmonitor[] instru_adr11 = new mainmonitor[16];
        mainmonitor[] instru_adr12 = new mainmonitor[16];
        mainmonitor[] instru_adr13 = new mainmonitor[16];
        mainmonitor[] instru_adr14 = new mainmonitor[16];
        mainmonitor[] instru_adr15 = new mainmonitor[16];
        mainmonitor[] instru_adr16 = new mainmonitor[16];
        mainmonitor[] instru_adr17 = new mainmonitor[16];
        mainmonitor[] instru_adr18 = new mainmonitor[16];
        mainmonitor[] instru_adr19 = new mainmonitor[16];
        mainmonitor[] instru_adr20 = new mainmonitor[16];
        mainmonitor[] instru_adr21 = new mainmonitor[16];
        mainmonitor[] instru_adr22 = new mainmonitor[16];
        mainmonitor[] instru_adr23 = new mainmonitor[16];
        mainmonitor[] instru_adr24 = new mainmonitor[16];
        mainmonitor[] instru_adr25 = new mainmonitor[16];
        mainmonitor[] instru_adr26 = new mainmonitor[16];
        mainmonitor[] instru_adr27 = new mainmonitor[16];
        mainmonitor[] instru_adr28 = new mainmonitor[16];
        mainmonitor[] instru_adr29 = new mainmonitor[16];
        mainmonitor[] instru_adr30 = new mainmonitor[16];
        mainmonitor[] instru_adr31 = new mainmonitor[16];
        mainmonitor[] instru_adr32 = new mainmonitor[16];
        mainmonitor[] instru_adr33 = new mainmonitor[16];
        mainmonitor[] instru_adr34 = new mainmonitor[16];
        mainmonitor[] instru_adr35 = new mainmonitor[16];
        mainmonitor[] instru_adr36 = new mainmonitor[16];
        mainmonitor[] instru_adr37 = new mainmonitor[16];
        mainmonitor[] instru_adr38 = new mainmonitor[16];
        mainmonitor[] instru_adr39 = new mainmonitor[16];
        mainmonitor[] instru_adr40 = new mainmonitor[16];
        mainmonitor[] instru_adr41 = new mainmonitor[16];
        mainmonitor[] instru_adr42 = new mainmonitor[16];
        mainmonitor[] instru_adr43 = new mainmonitor[16];
        mainmonitor[] instru_adr44 = new mainmonitor[16];
        mainmonitor[] instru_adr45 = new mainmonitor[16];
        mainmonitor[] instru_adr46 = new mainmonitor[16];
        mainmonitor[] instru_adr47 = new mainmonitor[16];
        mainmonitor[] instru_adr48 = new mainmonitor[16];
        mainmonitor[] instru_adr49 = new mainmonitor[16];
        mainmonitor[] instru_adr50 = new mainmonitor[16];
        mainmonitor[] instru_adr51 = new mainmonitor[16];
        mainmonitor[] instru_adr52 = new mainmonitor[16];
        mainmonitor[] instru_adr53 = new mainmonitor[16];
        mainmonitor[] instru_adr54 = new mainmonitor[16];
        mainmonitor[] instru_adr55 = new mainmonitor[16];
        mainmonitor[] instru_adr56 = new mainmonitor[16];
        mainmonitor[] instru_adr57 = new mainmonitor[16];
        mainmonitor[] instru_adr58 = new mainmonitor[16];
        mainmonitor[] instru_adr59 = new mainmonitor[16];
        mainmonitor[] instru_adr60 = new mainmonitor[16];
        mainmonitor[] instru_adr61 = new mainmonitor[16];
        mainmonitor[] instru_adr62 = new mainmonitor[16];
        mainmonitor[] instru_adr63 = new mainmonitor[16];

        #endregion

        /// <summary>
        /// InitializeComponent creates the XAML elements that the other methods use, such as
        /// panel_instru, navi_bar and treeView_Set, so it must run before any of them.
        /// </summary>
        public monitor_mode1()
        {
            InitializeComponent();
        }

        private void spliter_Click(object sender, EventArgs e)
        {
            // navi_bar's visibility follows spliter's collapsed flag: true hides the side bar, and
            // any other state shows it again.
            if (spliter.IsCollpased == true)//如果当前展开侧边栏
            {
                navi_bar.Visibility = Visibility.Collapsed;
            }
            else
            {
                navi_bar.Visibility = Visibility.Visible;
            }
        }

        #region "仪表程序"
        /// <summary>
        /// 设备类型
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        private int type_num(string type)
        {
            
            // The match is exact and case-sensitive. Any other string, including null or
            // "Channel8", gives 0, and a count of 0 makes the per-channel loops in add_instru and
            // value_to_instru do nothing.
            if (type == "channel16") { return 16; }
            
            else if (type == "channel8") { return 8; }

            else if (type == "channel4") { return 4; }

            else if (type == "channel2") { return 2; }

            else if (type == "channel1") { return 1; }
            else return 0;
        }
        /// <summary>
        /// 将仪表添加到wrappanel
        /// </summary>
        /// <param name="instru_ischeck"></param>
        /// <param name="channel_num"></param>
        /// <param name="adr"></param>
        private void add_instru(bool address_ischeck, bool[,] instru_ischeck, int channel_num,  int adr, mainmonitor[] instru_adr, string type)
        {
            // An unchecked address gets no controls, even if instru_ischeck has true entries in
            // its row.
            if(address_ischeck ==true) 
            {
                // channel_num comes from type_num. It must not exceed 16, the slot count, nor the
                // second dimension of instru_ischeck, or the indexing throws.
                for (int j = 0; j < channel_num; j++)
                {
                   if( instru_ischeck[adr,j] == true)
                   {
                       // The new control overwrites the slot without taking any earlier control
                       // off panel_instru, which is why display_instru empties every slot with
                       // defalut_instru first.
                       instru_adr[j] = new mainmonitor();
                       instru_adr[j].Adr.Text = adr.ToString();
                       // Channel labels are 1-based while slots are 0-based, so slot 2 shows
                       // channel "3".
                       instru_adr[j].Cha.Text = (j + 1).ToString();
                       // Typ's text and the Type property both get the same string. When called
                       // from display_instru, that string is selected_name.
                       instru_adr[j].Typ.Text = type;
                       instru_adr[j].Type = type;
                       panel_instru.Children.Add(instru_adr[j]);
                   }
                }
            }
       
        }
        /// <summary>
        /// 移除特定地址的仪表
        /// </summary>
        /// <param name="instru_adr"></param>
        private void remove_instru_adr(mainmonitor[] instru_adr)
        {
            // All 16 slots are walked whatever the selected channel count is, so controls that
            // recover_instru placed at higher channels are removed too.
            for (int i = 0; i < 16; ++i)
            {
                if (instru_adr[i] != null)
                {
                    panel_instru.Children.Remove(instru_adr[i]);
                    // Nulling the slot stops value_to_instru and zomm_instru from reaching a
                    // control that is no longer shown, and it makes a repeated call do nothing.
                    instru_adr[i] = null;
                }
            }
        }
        /// <summary>
        /// 将数据库中的仪表，添加到显示
        /// </summary>
        /// <param name="info"></param>
        private void recover_instru(Instru_info info)
        {
            // adr must be 0–63; any other value makes get_instru_adr return null, and the indexing
            // below then throws. Channel is 1-based and must be 1–16 to fit the slot array. For
            // example, Adr 5 with Channel 3 lands in instru_adr5[2].
            int adr = info.Adr;
            int cha = info.Channel;
            string name = info.Name;
            string type = info.Type;
            // If the slot already holds a control, the array now points at the new one, while the
            // old one stays in panel_instru.
            get_instru_adr(adr)[cha - 1] = new mainmonitor();
            get_instru_adr(adr)[cha - 1].Adr.Text = adr.ToString();
            get_instru_adr(adr)[cha - 1].Cha.Text = cha.ToString();
            // Trim removes leading and trailing whitespace from the stored type, so " channel8 "
            // is shown and kept as "channel8".
            get_instru_adr(adr)[cha - 1].Typ.Text = type.Trim();
            get_instru_adr(adr)[cha - 1].Type = type.Trim();

            // An empty name leaves linkname with whatever text the control starts with.
            if(name !="")
            { get_instru_adr(adr)[cha - 1].linkname.Text = name;}

            // Controls appear in panel_instru in the same order as the records in the list.
            panel_instru.Children.Add(get_instru_adr(adr)[cha - 1]);
            
        }

        ///// <summary>
        ///// 数据库中数据
        ///// </summary>
        public void recover_display_instru(List<Instru_info> info_list)
        {         
            // Each record is added to whatever controls already exist, because nothing is cleared
            // first, unlike in display_instru. An empty list adds nothing and only resets the
            // tree.
            foreach (Instru_info e in info_list)
            {
                recover_instru(e);
            }
           
            // Clearing first leaves treeView_Set holding root as its only entry once the controls
            // are placed.
            treeView_Set.Items.Clear();
            treeView_Set.Items.Add(root);
        }

        /// <summary>
        /// Maps an address number to its slot array; any number outside 0–63 gives null. Callers
        /// must keep to that range or fail when they index the result. For example, 12 returns
        /// instru_adr12.
        /// </summary>
        mainmonitor[] get_instru_adr(int adr)
        {
            switch (adr)
            {
                case 0: return instru_adr0;
                case 1: return instru_adr1;
                case 2: return instru_adr2;
                case 3: return instru_adr3;
                case 4: return instru_adr4;
                case 5: return instru_adr5;
                case 6: return instru_adr6;
                case 7: return instru_adr7;
                case 8: return instru_adr8;
                case 9: return instru_adr9;
                case 10: return instru_adr10;
                case 11: return instru_adr11;
                case 12: return instru_adr12;
                case 13: return instru_adr13;
                case 14: return instru_adr14;
                case 15: return instru_adr15;
                case 16: return instru_adr16;
                case 17: return instru_adr17;
                case 18: return instru_adr18;
                case 19: return instru_adr19;
                case 20: return instru_adr20;
                case 21: return instru_adr21;
                case 22: return instru_adr22;
                case 23: return instru_adr23;
                case 24: return instru_adr24;
                case 25: return instru_adr25;
                case 26: return instru_adr26;
                case 27: return instru_adr27;
                case 28: return instru_adr28;
                case 29: return instru_adr29;
                case 30: return instru_adr30;
                case 31: return instru_adr31;
                case 32: return instru_adr32;
                case 33: return instru_adr33;
                case 34: return instru_adr34;
                case 35: return instru_adr35;
                case 36: return instru_adr36;
                case 37: return instru_adr37;
                case 38: return instru_adr38;
                case 39: return instru_adr39;
                case 40: return instru_adr40;
                case 41: return instru_adr41;
                case 42: return instru_adr42;
                case 43: return instru_adr43;
                case 44: return instru_adr44;
                case 45: return instru_adr45;
                case 46: return instru_adr46;
                case 47: return instru_adr47;
                case 48: return instru_adr48;
                case 49: return instru_adr49;
                case 50: return instru_adr50;
                case 51: return instru_adr51;
                case 52: return instru_adr52;
                case 53: return instru_adr53;
                case 54: return instru_adr54;
                case 55: return instru_adr55;
                case 56: return instru_adr56;
                case 57: return instru_adr57;
                case 58: return instru_adr58;
                case 59: return instru_adr59;
                case 60: return instru_adr60;
                case 61: return instru_adr61;
                case 62: return instru_adr62;
                case 63: return instru_adr63;
                default: return null;
            }
        }

        /// <summary>
        /// Runs remove_instru_adr over all 64 arrays. Every tracked control leaves panel_instru and
        /// every slot becomes null, ready for a fresh fill.
        /// </summary>
        private void defalut_instru()
        {
            remove_instru_adr(instru_adr0);
            remove_instru_adr(instru_adr1);
            remove_instru_adr(instru_adr2);
            remove_instru_adr(instru_adr3);
            remove_instru_adr(instru_adr4);
            remove_instru_adr(instru_adr5);
            remove_instru_adr(instru_adr6);
            remove_instru_adr(instru_adr7);
            remove_instru_adr(instru_adr8);
            remove_instru_adr(instru_adr9);
            remove_instru_adr(instru_adr10);
            remove_instru_adr(instru_adr11);
            remove_instru_adr(instru_adr12);
            remove_instru_adr(instru_adr13);
            remove_instru_adr(instru_adr14);
            remove_instru_adr(instru_adr15);
            remove_instru_adr(instru_adr16);
            remove_instru_adr(instru_adr17);
            remove_instru_adr(instru_adr18);
            remove_instru_adr(instru_adr19);
            remove_instru_adr(instru_adr20);
            remove_instru_adr(instru_adr21);
            remove_instru_adr(instru_adr22);
            remove_instru_adr(instru_adr23);
            remove_instru_adr(instru_adr24);
            remove_instru_adr(instru_adr25);
            remove_instru_adr(instru_adr26);
            remove_instru_adr(instru_adr27);
            remove_instru_adr(instru_adr28);
            remove_instru_adr(instru_adr29);
            remove_instru_adr(instru_adr30);
            remove_instru_adr(instru_adr31);
            remove_instru_adr(instru_adr32);
            remove_instru_adr(instru_adr33);
            remove_instru_adr(instru_adr34);
            remove_instru_adr(instru_adr35);
            remove_instru_adr(instru_adr36);
            remove_instru_adr(instru_adr37);
            remove_instru_adr(instru_adr38);
            remove_instru_adr(instru_adr39);
            remove_instru_adr(instru_adr40);
            remove_instru_adr(instru_adr41);
            remove_instru_adr(instru_adr42);
            remove_instru_adr(instru_adr43);
            remove_instru_adr(instru_adr44);
            remove_instru_adr(instru_adr45);
            remove_instru_adr(instru_adr46);
            remove_instru_adr(instru_adr47);
            remove_instru_adr(instru_adr48);
            remove_instru_adr(instru_adr49);
            remove_instru_adr(instru_adr50);
            remove_instru_adr(instru_adr51);
            remove_instru_adr(instru_adr52);
            remove_instru_adr(instru_adr53);
            remove_instru_adr(instru_adr54);
            remove_instru_adr(instru_adr55);
            remove_instru_adr(instru_adr56);
            remove_instru_adr(instru_adr57);
            remove_instru_adr(instru_adr58);
            remove_instru_adr(instru_adr59);
            remove_instru_adr(instru_adr60);
            remove_instru_adr(instru_adr61);
            remove_instru_adr(instru_adr62);
            remove_instru_adr(instru_adr63);
        }
        public void display_instru()
        {
            // type is a channel count, so "channel8" gives 8. Each checked address below then has
            // only its first eight channels considered.
            int type = type_num(selected_type);
            // Clearing must come before the adds, because add_instru overwrites slots without
            // taking the old controls off the panel.
            defalut_instru();
            // selected_name is the string that add_instru writes into each new control's Typ text
            // and Type property.
            string name = selected_name;
            // address_ischeck needs at least 64 entries and instru_ischeck at least 64 rows. For
            // example, with "channel4", address_ischeck[3] true and instru_ischeck[3,0] and [3,2]
            // true, two controls appear labelled address 3, channels 1 and 3, stored in
            // instru_adr3[0] and instru_adr3[2].
            add_instru(address_ischeck[0], instru_ischeck, type, 0, instru_adr0, name);
            add_instru(address_ischeck[1], instru_ischeck, type, 1, instru_adr1, name);
            add_instru(address_ischeck[2], instru_ischeck, type, 2, instru_adr2,name);
            add_instru(address_ischeck[3], instru_ischeck, type, 3, instru_adr3, name);
            add_instru(address_ischeck[4], instru_ischeck, type, 4, instru_adr4, name);
            add_instru(address_ischeck[5], instru_ischeck, type, 5, instru_adr5, name);
            add_instru(address_ischeck[6], instru_ischeck, type, 6, instru_adr6, name);
            add_instru(address_ischeck[7], instru_ischeck, type, 7, instru_adr7, name);
            add_instru(address_ischeck[8], instru_ischeck, type, 8, instru_adr8, name);
            add_instru(address_ischeck[9], instru_ischeck, type, 9, instru_adr9, name);
            add_instru(address_ischeck[10], instru_ischeck, type, 10, instru_adr10, name);
            add_instru(address_ischeck[11], instru_ischeck, type, 11, instru_adr11, name);
            add_instru(address_ischeck[12], instru_ischeck, type, 12, instru_adr12, name);
            add_instru(address_ischeck[13], instru_ischeck, type, 13, instru_adr13, name);
            add_instru(address_ischeck[14], instru_ischeck, type, 14, instru_adr14, name);
            add_instru(address_ischeck[15], instru_ischeck, type, 15, instru_adr15, name);
            add_instru(address_ischeck[16], instru_ischeck, type, 16, instru_adr16, name);
            add_instru(address_ischeck[17], instru_ischeck, type, 17, instru_adr17, name);
            add_instru(address_ischeck[18], instru_ischeck, type, 18, instru_adr18, name);
            add_instru(address_ischeck[19], instru_ischeck, type, 19, instru_adr19, name);
            add_instru(address_ischeck[20], instru_ischeck, type, 20, instru_adr20, name);
            add_instru(address_ischeck[21], instru_ischeck, type, 21, instru_adr21, name);
            add_instru(address_ischeck[22], instru_ischeck, type, 22, instru_adr22, name);
            add_instru(address_ischeck[23], instru_ischeck, type, 23, instru_adr23, name);
            add_instru(address_ischeck[24], instru_ischeck, type, 24, instru_adr24, name);
            add_instru(address_ischeck[25], instru_ischeck, type, 25, instru_adr25, name);
            add_instru(address_ischeck[26], instru_ischeck, type, 26, instru_adr26, name);
            add_instru(address_ischeck[27], instru_ischeck, type, 27, instru_adr27, name);
            add_instru(address_ischeck[28], instru_ischeck, type, 28, instru_adr28, name);
            add_instru(address_ischeck[29], instru_ischeck, type, 29, instru_adr29, name);
            add_instru(address_ischeck[30], instru_ischeck, type, 30, instru_adr30, name);
            add_instru(address_ischeck[31], instru_ischeck, type, 31, instru_adr31, name);
            add_instru(address_ischeck[32], instru_ischeck, type, 32, instru_adr32, name);
            add_instru(address_ischeck[33], instru_ischeck, type, 33, instru_adr33, name);
            add_instru(address_ischeck[34], instru_ischeck, type, 34, instru_adr34, name);
            add_instru(address_ischeck[35], instru_ischeck, type, 35, instru_adr35, name);
            add_instru(address_ischeck[36], instru_ischeck, type, 36, instru_adr36, name);
            add_instru(address_ischeck[37], instru_ischeck, type, 37, instru_adr37, name);
            add_instru(address_ischeck[38], instru_ischeck, type, 38, instru_adr38, name);
            add_instru(address_ischeck[39], instru_ischeck, type, 39, instru_adr39, name);
            add_instru(address_ischeck[40], instru_ischeck, type, 40, instru_adr40, name);
            add_instru(address_ischeck[41], instru_ischeck, type, 41, instru_adr41, name);
            add_instru(address_ischeck[42], instru_ischeck, type, 42, instru_adr42, name);
            add_instru(address_ischeck[43], instru_ischeck, type, 43, instru_adr43, name);
            add_instru(address_ischeck[44], instru_ischeck, type, 44, instru_adr44, name);
            add_instru(address_ischeck[45], instru_ischeck, type, 45, instru_adr45, name);
            add_instru(address_ischeck[46], instru_ischeck, type, 46, instru_adr46, name);
            add_instru(address_ischeck[47], instru_ischeck, type, 47, instru_adr47, name);
            add_instru(address_ischeck[48], instru_ischeck, type, 48, instru_adr48, name);
            add_instru(address_ischeck[49], instru_ischeck, type, 49, instru_adr49, name);
            add_instru(address_ischeck[50], instru_ischeck, type, 50, instru_adr50, name);
            add_instru(address_ischeck[51], instru_ischeck, type, 51, instru_adr51, name);
            add_instru(address_ischeck[52], instru_ischeck, type, 52, instru_adr52, name);
            add_instru(address_ischeck[53], instru_ischeck, type, 53, instru_adr53, name);
            add_instru(address_ischeck[54], instru_ischeck, type, 54, instru_adr54, name);
            add_instru(address_ischeck[55], instru_ischeck, type, 55, instru_adr55, name);
            add_instru(address_ischeck[56], instru_ischeck, type, 56, instru_adr56, name);
            add_instru(address_ischeck[57], instru_ischeck, type, 57, instru_adr57, name);
            add_instru(address_ischeck[58], instru_ischeck, type, 58, instru_adr58, name);
            add_instru(address_ischeck[59], instru_ischeck, type, 59, instru_adr59, name);
            add_instru(address_ischeck[60], instru_ischeck, type, 60, instru_adr60, name);
            add_instru(address_ischeck[61], instru_ischeck, type, 61, instru_adr61, name);
            add_instru(address_ischeck[62], instru_ischeck, type, 62, instru_adr62, name);
            add_instru(address_ischeck[63], instru_ischeck, type, 63, instru_adr63, name);
            // As in recover_display_instru, the tree ends up holding only root after the controls
            // are rebuilt.
            treeView_Set.Items.Clear();
            treeView_Set.Items.Add(root);
        }

        /// <summary>
        /// display.pv_value_LED is read by slot index, so it needs at least channel_num entries.
        /// Slot j gets element j, so channel 1 reads pv_value_LED[0].
        /// </summary>
        private void value_to_instru(bool address_ischeck, int channel_num, mainmonitor[] instru_adr, ComDisplay display)
        {         
            // Controls at unchecked addresses, and controls in slots at or past channel_num, keep
            // their previous temperature.
            if (address_ischeck == true)
            {
                for (int j = 0; j < channel_num; j++)
                {
                    // Null slots are skipped, so the readings for channels that have no control
                    // are ignored.
                    if (instru_adr[j] != null)
                    {
                        instru_adr[j].temperature = display.pv_value_LED[j];
                    }
                }
            }
        }

        /// <summary>
        /// 仪表的实际温度
        /// </summary>
        public void value_update_instru()
        {
            // The receive list is rebound on every call to the result of ComDisplay.connect_info,
            // before any temperature values are pushed.
            listBox_receive.ItemsSource = ComDisplay.connect_info();
            // The channel count is read from selected_type at the time of this call, not the count
            // that was used when the controls were built. If selected_type has changed since then,
            // more or fewer slots are read.
            int type = type_num(selected_type);
            // displayN is paired with address N, so each address takes its readings from its own
            // display object.
            value_to_instru(address_ischeck[0], type, instru_adr0, display0);
            value_to_instru(address_ischeck[1], type, instru_adr1, display1);
            value_to_instru(address_ischeck[2], type, instru_adr2, display2);
            value_to_instru(address_ischeck[3], type, instru_adr3, display3);
            value_to_instru(address_ischeck[4], type, instru_adr4, display4);
            value_to_instru(address_ischeck[5], type, instru_adr5, display5);
            value_to_instru(address_ischeck[6], type, instru_adr6, display6);
            value_to_instru(address_ischeck[7], type, instru_adr7, display7);
            value_to_instru(address_ischeck[8], type, instru_adr8, display8);
            value_to_instru(address_ischeck[9], type, instru_adr9, display9);
            value_to_instru(address_ischeck[10], type, instru_adr10, display10);
            value_to_instru(address_ischeck[11], type, instru_adr11, display11);
            value_to_instru(address_ischeck[12], type, instru_adr12, display12);
            value_to_instru(address_ischeck[13], type, instru_adr13, display13);
            value_to_instru(address_ischeck[14], type, instru_adr14, display14);
            value_to_instru(address_ischeck[15], type, instru_adr15, display15);
            value_to_instru(address_ischeck[16], type, instru_adr16, display16);
            value_to_instru(address_ischeck[17], type, instru_adr17, display17);
            value_to_instru(address_ischeck[18], type, instru_adr18, display18);
            value_to_instru(address_ischeck[19], type, instru_adr19, display19);
            value_to_instru(address_ischeck[20], type, instru_adr20, display20);
            value_to_instru(address_ischeck[21], type, instru_adr21, display21);
            value_to_instru(address_ischeck[22], type, instru_adr22, display22);
            value_to_instru(address_ischeck[23], type, instru_adr23, display23);
            value_to_instru(address_ischeck[24], type, instru_adr24, display24);
            value_to_instru(address_ischeck[25], type, instru_adr25, display25);
            value_to_instru(address_ischeck[26], type, instru_adr26, display26);
            value_to_instru(address_ischeck[27], type, instru_adr27, display27);
            value_to_instru(address_ischeck[28], type, instru_adr28, display28);
            value_to_instru(address_ischeck[29], type, instru_adr29, display29);
            value_to_instru(address_ischeck[30], type, instru_adr30, display30);
            value_to_instru(address_ischeck[31], type, instru_adr31, display31);
            value_to_instru(address_ischeck[32], type, instru_adr32, display32);
            value_to_instru(address_ischeck[33], type, instru_adr33, display33);
            value_to_instru(address_ischeck[34], type, instru_adr34, display34);
            value_to_instru(address_ischeck[35], type, instru_adr35, display35);
            value_to_instru(address_ischeck[36], type, instru_adr36, display36);
            value_to_instru(address_ischeck[37], type, instru_adr37, display37);
            value_to_instru(address_ischeck[38], type, instru_adr38, display38);
            value_to_instru(address_ischeck[39], type, instru_adr39, display39);
            value_to_instru(address_ischeck[40], type, instru_adr40, display40);
            value_to_instru(address_ischeck[41], type, instru_adr41, display41);
            value_to_instru(address_ischeck[42], type, instru_adr42, display42);
            value_to_instru(address_ischeck[43], type, instru_adr43, display43);
            value_to_instru(address_ischeck[44], type, instru_adr44, display44);
            value_to_instru(address_ischeck[45], type, instru_adr45, display45);
            value_to_instru(address_ischeck[46], type, instru_adr46, display46);
            value_to_instru(address_ischeck[47], type, instru_adr47, display47);
            value_to_instru(address_ischeck[48], type, instru_adr48, display48);
            value_to_instru(address_ischeck[49], type, instru_adr49, display49);
            value_to_instru(address_ischeck[50], type, instru_adr50, display50);
            value_to_instru(address_ischeck[51], type, instru_adr51, display51);
            value_to_instru(address_ischeck[52], type, instru_adr52, display52);
            value_to_instru(address_ischeck[53], type, instru_adr53, display53);
            value_to_instru(address_ischeck[54], type, instru_adr54, display54);
            value_to_instru(address_ischeck[55], type, instru_adr55, display55);
            value_to_instru(address_ischeck[56], type, instru_adr56, display56);
            value_to_instru(address_ischeck[57], type, instru_adr57, display57);
            value_to_instru(address_ischeck[58], type, instru_adr58, display58);
            value_to_instru(address_ischeck[59], type, instru_adr59, display59);
            value_to_instru(address_ischeck[60], type, instru_adr60, display60);
            value_to_instru(address_ischeck[61], type, instru_adr61, display61);
            value_to_instru(address_ischeck[62], type, instru_adr62, display62);
            value_to_instru(address_ischeck[63], type, instru_adr63, display63);
            
        }

        /// <summary>
        /// Follows the same walk as value_to_instru, but forwards Delta to the zoom method of each
        /// shown control instead of setting a temperature.
        /// </summary>
        private void zomm_instru(bool address_ischeck, int channel_num, mainmonitor[] instru_adr, int Delta)
        {
            if (address_ischeck == true)
            {
                for (int j = 0; j < channel_num; ++j)
                {
                    if (instru_adr[j] != null)
                    {
                        instru_adr[j].zoom(Delta);
                    }
                }
            }

        }
        private void zoom(int Delta)
        {
            // The count is fixed at 16 so that every slot is visited whatever selected_type says.
            // Controls at high channels are scaled too, provided their address is checked.
            int channel_num = 16;

            // A control whose address is unchecked in address_ischeck is not zoomed, even though
            // it is still shown.
            zomm_instru(address_ischeck[0], channel_num, instru_adr0, Delta);
            zomm_instru(address_ischeck[1], channel_num, instru_adr1, Delta);
            zomm_instru(address_ischeck[2], channel_num, instru_adr2, Delta);
            zomm_instru(address_ischeck[3], channel_num, instru_adr3, Delta);
            zomm_instru(address_ischeck[4], channel_num, instru_adr4, Delta);
            zomm_instru(address_ischeck[5], channel_num, instru_adr5, Delta);
            zomm_instru(address_ischeck[6], channel_num, instru_adr6, Delta);
            zomm_instru(address_ischeck[7], channel_num, instru_adr7, Delta);
            zomm_instru(address_ischeck[8], channel_num, instru_adr8, Delta);
            zomm_instru(address_ischeck[9], channel_num, instru_adr9, Delta);
            // Addresses 10–63 go through get_instru_adr, which returns the same arrays the named
            // fields hold, so all 64 addresses are handled alike.
            for (int adr = 10; adr < 64; adr++)
            {
                zomm_instru(address_ischeck[adr], channel_num, get_instru_adr(adr), Delta);
            }
        }
        private void zoom_out_Click(object sender, RoutedEventArgs e)
        {
            // Passes +1, while zoom_in_Click passes -1. What each sign does to the control is
            // decided by mainmonitor.zoom.
            zoom(1);
        }

        private void zoom_in_Click(object sender, RoutedEventArgs e)
        {
            zoom(-1);
        }
        #endregion

    }
}
