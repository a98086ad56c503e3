/*
 * Turns the first-channel checkboxes of the instrument selection panel into two shared selection
 * arrays, then rebuilds a tree view from those arrays. CheckedItem1 reads the cha_1 checkbox on
 * each of the 64 address controls under channel1. It writes column 0 of instru_ischeck, marks the
 * matching entry of address_ischeck, and raises iscon when any box is ticked. InitDataSource then
 * walks addresses 0 to 63 and asks Get_adr_node to attach each marked address node to root, with
 * the channel nodes whose flags are set, before putting root back into treeView_Set under the
 * given name. The tree is built only from the arrays, so CheckedItem1 has to run before
 * InitDataSource for the current ticks to appear.
 */
using System.Windows;

namespace UpperComputer.Pages
{
    /// <summary>
    /// Interaction logic for instru_choose.xaml
    /// </summary>
    public partial class instru_choose : BasePage
    {
        #region 选择仪器框

        //勾选仪器窗口对应印象列表里的仪器选项
        private void CheckedItem1()
        {
            // Resetting here means that, after this method, iscon is true only if at least one of
            // the 64 cha_1 boxes checked below is ticked in this pass; the value from an earlier
            // call does not carry over.
            iscon = false;
            // IsChecked is a nullable bool, so comparing it with true treats both unchecked and
            // the indeterminate null state as not ticked, which sends them to the else branch.
            // Each following block repeats this for one address n: the box on addressN drives row
            // n of the arrays, so both arrays need at least 64 rows.
            if (channel1.address0.cha_1.IsChecked == true)
            {
                instru_ischeck[0, 0] = true;
                // iscon is only ever set to true inside the ticked branches after the reset above,
                // so a single ticked box on any address is enough to leave it true.
                iscon = true;
                // address_ischeck is only ever set to true in this method. The else branch below
                // clears the channel flag but leaves the address flag untouched. An address marked
                // in an earlier call therefore stays marked and keeps its node in the tree that
                // InitDataSource builds.
                address_ischeck[0] = true;
            }
            else
            {
                // Only column 0 of the row is written here. Columns 1 to 15, which Get_adr_node
                // reads for the cha2 to cha16 nodes, keep whatever values they already held.
                instru_ischeck[0, 0] = false;
            }
            if (channel1.address1.cha_1.IsChecked == true)
            {
                instru_ischeck[1, 0] = true;
                iscon = true;
                address_ischeck[1] = true;
            }
            else
            {
                instru_ischeck[1, 0] = false;
            }
            if (channel1.address2.cha_1.IsChecked == true)
            {
                instru_ischeck[2, 0] = true;
                iscon = true;
                address_ischeck[2] = true;
            }
            else
            {
                instru_ischeck[2, 0] = false;
            }
            // Example: ticking only the box on address3 gives instru_ischeck[3, 0] = true,
            // address_ischeck[3] = true and iscon = true. Rows 0 to 2 and 4 to 63 get false in
            // column 0, and their address flags keep their previous values.
            if (channel1.address3.cha_1.IsChecked == true)
            {
                instru_ischeck[3, 0] = true;
                iscon = true;
                address_ischeck[3] = true;
            }
            else
            {
                instru_ischeck[3, 0] = false;
            }
            if (channel1.address4.cha_1.IsChecked == true)
            {
                instru_ischeck[4, 0] = true;
                iscon = true;
                address_ischeck[4] = true;
            }
            else
            {
                instru_ischeck[4, 0] = false;
            }
            if (channel1.address5.cha_1.IsChecked == true)
            {
                instru_ischeck[5, 0] = true;
                iscon = true;
                address_ischeck[5] = true;
            }
            else
            {
                instru_ischeck[5, 0] = false;
            }
            if (channel1.address6.cha_1.IsChecked == true)
            {
                instru_ischeck[6, 0] = true;
                iscon = true;
                address_ischeck[6] = true;
            }
            else
            {
                instru_ischeck[6, 0] = false;
            }
            if (channel1.address7.cha_1.IsChecked == true)
            {
                instru_ischeck[7, 0] = true;
                iscon = true;
                address_ischeck[7] = true;
            }
            else
            {
                instru_ischeck[7, 0] = false;
            }
            if (channel1.address8.cha_1.IsChecked == true)
            {
                instru_ischeck[8, 0] = true;
                iscon = true;
                address_ischeck[8] = true;
            }
            else
            {
                instru_ischeck[8, 0] = false;
            }
            if (channel1.address9.cha_1.IsChecked == true)
            {
                instru_ischeck[9, 0] = true;
                iscon = true;
                address_ischeck[9] = true;
            }
            else
            {
                instru_ischeck[9, 0] = false;
            }
            // From here on the control number and the array index are two digits, but the rule is
            // the same: the number in the control name must equal the row index, or a tick would
            // be recorded against a different address.
            if (channel1.address10.cha_1.IsChecked == true)
            {
                instru_ischeck[10, 0] = true;
                iscon = true;
                address_ischeck[10] = true;
            }
            else
            {
                instru_ischeck[10, 0] = false;
            }
            if (channel1.address11.cha_1.IsChecked == true)
            {
                instru_ischeck[11, 0] = true;
                iscon = true;
                address_ischeck[11] = true;
            }
            else
            {
                instru_ischeck[11, 0] = false;
            }
            if (channel1.address12.cha_1.IsChecked == true)
            {
                instru_ischeck[12, 0] = true;
                iscon = true;
                address_ischeck[12] = true;
            }
            else
            {
                instru_ischeck[12, 0] = false;
            }
            if (channel1.address13.cha_1.IsChecked == true)
            {
                instru_ischeck[13, 0] = true;
                iscon = true;
                address_ischeck[13] = true;
            }
            else
            {
                instru_ischeck[13, 0] = false;
            }
            if (channel1.address14.cha_1.IsChecked == true)
            {
                instru_ischeck[14, 0] = true;
                iscon = true;
                address_ischeck[14] = true;
            }
            else
            {
                instru_ischeck[14, 0] = false;
            }
            if (channel1.address15.cha_1.IsChecked == true)
            {
                instru_ischeck[15, 0] = true;
                iscon = true;
                address_ischeck[15] = true;
            }
            else
            {
                instru_ischeck[15, 0] = false;
            }
            if (channel1.address16.cha_1.IsChecked == true)
            {
                instru_ischeck[16, 0] = true;
                iscon = true;
                address_ischeck[16] = true;
            }
            else
            {
                instru_ischeck[16, 0] = false;
            }
            if (channel1.address17.cha_1.IsChecked == true)
            {
                instru_ischeck[17, 0] = true;
                iscon = true;
                address_ischeck[17] = true;
            }
            else
            {
                instru_ischeck[17, 0] = false;
            }
            if (channel1.address18.cha_1.IsChecked == true)
            {
                instru_ischeck[18, 0] = true;
                iscon = true;
                address_ischeck[18] = true;
            }
            else
            {
                instru_ischeck[18, 0] = false;
            }
            if (channel1.address19.cha_1.IsChecked == true)
            {
                instru_ischeck[19, 0] = true;
                iscon = true;
                address_ischeck[19] = true;
            }
            else
            {
                instru_ischeck[19, 0] = false;
            }
            if (channel1.address20.cha_1.IsChecked == true)
            {
                instru_ischeck[20, 0] = true;
                iscon = true;
                address_ischeck[20] = true;
            }
            else
            {
                instru_ischeck[20, 0] = false;
            }
            if (channel1.address21.cha_1.IsChecked == true)
            {
                instru_ischeck[21, 0] = true;
                iscon = true;
                address_ischeck[21] = true;
            }
            else
            {
                instru_ischeck[21, 0] = false;
            }
            if (channel1.address22.cha_1.IsChecked == true)
            {
                instru_ischeck[22, 0] = true;
                iscon = true;
                address_ischeck[22] = true;
            }
            else
            {
                instru_ischeck[22, 0] = false;
            }
            if (channel1.address23.cha_1.IsChecked == true)
            {
                instru_ischeck[23, 0] = true;
                iscon = true;
                address_ischeck[23] = true;
            }
            else
            {
                instru_ischeck[23, 0] = false;
            }
            if (channel1.address24.cha_1.IsChecked == true)
            {
                instru_ischeck[24, 0] = true;
                iscon = true;
                address_ischeck[24] = true;
            }
            else
            {
                instru_ischeck[24, 0] = false;
            }
            if (channel1.address25.cha_1.IsChecked == true)
            {
                instru_ischeck[25, 0] = true;
                iscon = true;
                address_ischeck[25] = true;
            }
            else
            {
                instru_ischeck[25, 0] = false;
            }
            if (channel1.address26.cha_1.IsChecked == true)
            {
                instru_ischeck[26, 0] = true;
                iscon = true;
                address_ischeck[26] = true;
            }
            else
            {
                instru_ischeck[26, 0] = false;
            }
            if (channel1.address27.cha_1.IsChecked == true)
            {
                instru_ischeck[27, 0] = true;
                iscon = true;
                address_ischeck[27] = true;
            }
            else
            {
                instru_ischeck[27, 0] = false;
            }
            if (channel1.address28.cha_1.IsChecked == true)
            {
                instru_ischeck[28, 0] = true;
                iscon = true;
                address_ischeck[28] = true;
            }
            else
            {
                instru_ischeck[28, 0] = false;
            }
            if (channel1.address29.cha_1.IsChecked == true)
            {
                instru_ischeck[29, 0] = true;
                iscon = true;
                address_ischeck[29] = true;
            }
            else
            {
                instru_ischeck[29, 0] = false;
            }
            if (channel1.address30.cha_1.IsChecked == true)
            {
                instru_ischeck[30, 0] = true;
                iscon = true;
                address_ischeck[30] = true;
            }
            else
            {
                instru_ischeck[30, 0] = false;
            }
            if (channel1.address31.cha_1.IsChecked == true)
            {
                instru_ischeck[31, 0] = true;
                iscon = true;
                address_ischeck[31] = true;
            }
            else
            {
                instru_ischeck[31, 0] = false;
            }
            // The blocks for address32 to address63 follow the identical pattern, so any change to
            // the rule must be repeated in every one of the 64 blocks to keep the addresses
            // consistent.
            if (channel1.address32.cha_1.IsChecked == true)
            {
                instru_ischeck[32, 0] = true;
                iscon = true;
                address_ischeck[32] = true;
            }
            else
            {
                instru_ischeck[32, 0] = false;
            }
            if (channel1.address33.cha_1.IsChecked == true)
            {
                instru_ischeck[33, 0] = true;
                iscon = true;
                address_ischeck[33] = true;
            }
            else
            {
                instru_ischeck[33, 0] = false;
            }
            if (channel1.address34.cha_1.IsChecked == true)
            {
                instru_ischeck[34, 0] = true;
                iscon = true;
                address_ischeck[34] = true;
            }
            else
            {
                instru_ischeck[34, 0] = false;
            }
            if (channel1.address35.cha_1.IsChecked == true)
            {
                instru_ischeck[35, 0] = true;
                iscon = true;
                address_ischeck[35] = true;
            }
            else
            {
                instru_ischeck[35, 0] = false;
            }
            if (channel1.address36.cha_1.IsChecked == true)
            {
                instru_ischeck[36, 0] = true;
                iscon = true;
                address_ischeck[36] = true;
            }
            else
            {
                instru_ischeck[36, 0] = false;
            }
            if (channel1.address37.cha_1.IsChecked == true)
            {
                instru_ischeck[37, 0] = true;
                iscon = true;
                address_ischeck[37] = true;
            }
            else
            {
                instru_ischeck[37, 0] = false;
            }
            if (channel1.address38.cha_1.IsChecked == true)
            {
                instru_ischeck[38, 0] = true;
                iscon = true;
                address_ischeck[38] = true;
            }
            else
            {
                instru_ischeck[38, 0] = false;
            }
            if (channel1.address39.cha_1.IsChecked == true)
            {
                instru_ischeck[39, 0] = true;
                iscon = true;
                address_ischeck[39] = true;
            }
            else
            {
                instru_ischeck[39, 0] = false;
            }
            if (channel1.address40.cha_1.IsChecked == true)
            {
                instru_ischeck[40, 0] = true;
                iscon = true;
                address_ischeck[40] = true;
            }
            else
            {
                instru_ischeck[40, 0] = false;
            }
            if (channel1.address41.cha_1.IsChecked == true)
            {
                instru_ischeck[41, 0] = true;
                iscon = true;
                address_ischeck[41] = true;
            }
            else
            {
                instru_ischeck[41, 0] = false;
            }
            if (channel1.address42.cha_1.IsChecked == true)
            {
                instru_ischeck[42, 0] = true;
                iscon = true;
                address_ischeck[42] = true;
            }
            else
            {
                instru_ischeck[42, 0] = false;
            }
            if (channel1.address43.cha_1.IsChecked == true)
            {
                instru_ischeck[43, 0] = true;
                iscon = true;
                address_ischeck[43] = true;
            }
            else
            {
                instru_ischeck[43, 0] = false;
            }
            if (channel1.address44.cha_1.IsChecked == true)
            {
                instru_ischeck[44, 0] = true;
                iscon = true;
                address_ischeck[44] = true;
            }
            else
            {
                instru_ischeck[44, 0] = false;
            }
            if (channel1.address45.cha_1.IsChecked == true)
            {
                instru_ischeck[45, 0] = true;
                iscon = true;
                address_ischeck[45] = true;
            }
            else
            {
                instru_ischeck[45, 0] = false;
            }
            if (channel1.address46.cha_1.IsChecked == true)
            {
                instru_ischeck[46, 0] = true;
                iscon = true;
                address_ischeck[46] = true;
            }
            else
            {
                instru_ischeck[46, 0] = false;
            }
            if (channel1.address47.cha_1.IsChecked == true)
            {
                instru_ischeck[47, 0] = true;
                iscon = true;
                address_ischeck[47] = true;
            }
            else
            {
                instru_ischeck[47, 0] = false;
            }
            if (channel1.address48.cha_1.IsChecked == true)
            {
                instru_ischeck[48, 0] = true;
                iscon = true;
                address_ischeck[48] = true;
            }
            else
            {
                instru_ischeck[48, 0] = false;
            }
            if (channel1.address49.cha_1.IsChecked == true)
            {
                instru_ischeck[49, 0] = true;
                iscon = true;
                address_ischeck[49] = true;
            }
            else
            {
                instru_ischeck[49, 0] = false;
            }
            if (channel1.address50.cha_1.IsChecked == true)
            {
                instru_ischeck[50, 0] = true;
                iscon = true;
                address_ischeck[50] = true;
            }
            else
            {
                instru_ischeck[50, 0] = false;
            }
            if (channel1.address51.cha_1.IsChecked == true)
            {
                instru_ischeck[51, 0] = true;
                iscon = true;
                address_ischeck[51] = true;
            }
            else
            {
                instru_ischeck[51, 0] = false;
            }
            if (channel1.address52.cha_1.IsChecked == true)
            {
                instru_ischeck[52, 0] = true;
                iscon = true;
                address_ischeck[52] = true;
            }
            else
            {
                instru_ischeck[52, 0] = false;
            }
            if (channel1.address53.cha_1.IsChecked == true)
            {
                instru_ischeck[53, 0] = true;
                iscon = true;
                address_ischeck[53] = true;
            }
            else
            {
                instru_ischeck[53, 0] = false;
            }
            if (channel1.address54.cha_1.IsChecked == true)
            {
                instru_ischeck[54, 0] = true;
                iscon = true;
                address_ischeck[54] = true;
            }
            else
            {
                instru_ischeck[54, 0] = false;
            }
            if (channel1.address55.cha_1.IsChecked == true)
            {
                instru_ischeck[55, 0] = true;
                iscon = true;
                address_ischeck[55] = true;
            }
            else
            {
                instru_ischeck[55, 0] = false;
            }
            if (channel1.address56.cha_1.IsChecked == true)
            {
                instru_ischeck[56, 0] = true;
                iscon = true;
                address_ischeck[56] = true;
            }
            else
            {
                instru_ischeck[56, 0] = false;
            }
            if (channel1.address57.cha_1.IsChecked == true)
            {
                instru_ischeck[57, 0] = true;
                iscon = true;
                address_ischeck[57] = true;
            }
            else
            {
                instru_ischeck[57, 0] = false;
            }
            if (channel1.address58.cha_1.IsChecked == true)
            {
                instru_ischeck[58, 0] = true;
                iscon = true;
                address_ischeck[58] = true;
            }
            else
            {
                instru_ischeck[58, 0] = false;
            }
            if (channel1.address59.cha_1.IsChecked == true)
            {
                instru_ischeck[59, 0] = true;
                iscon = true;
                address_ischeck[59] = true;
            }
            else
            {
                instru_ischeck[59, 0] = false;
            }
            if (channel1.address60.cha_1.IsChecked == true)
            {
                instru_ischeck[60, 0] = true;
                iscon = true;
                address_ischeck[60] = true;
            }
            else
            {
                instru_ischeck[60, 0] = false;
            }
            if (channel1.address61.cha_1.IsChecked == true)
            {
                instru_ischeck[61, 0] = true;
                iscon = true;
                address_ischeck[61] = true;
            }
            else
            {
                instru_ischeck[61, 0] = false;
            }
            if (channel1.address62.cha_1.IsChecked == true)
            {
                instru_ischeck[62, 0] = true;
                iscon = true;
                address_ischeck[62] = true;
            }
            else
            {
                instru_ischeck[62, 0] = false;
            }
            // This is the last block, for index 63; InitDataSource reads exactly the same 64 rows,
            // from 0 to 63.
            if (channel1.address63.cha_1.IsChecked == true)
            {
                instru_ischeck[63, 0] = true;
                iscon = true;
                address_ischeck[63] = true;
            }
            else
            {
                instru_ischeck[63, 0] = false;
            }
        }

        /// <summary>
        /// Rebuilds the selection tree from the flag arrays. root is emptied, each of the 64
        /// address nodes adr0 to adr63 is passed to Get_adr_node with its own flag and row index,
        /// and the finished root becomes the only item of treeView_Set with instru_type as its
        /// display name. instru_type is used only as that name and the selected_name value; it does
        /// not filter which addresses or channels appear.
        /// </summary>
        private void InitDataSource(string instru_type)          
        {
            // Without this clear, a second call would append the address nodes again, because
            // Get_adr_node adds to root without checking whether the node is already a child.
            root.Children.Clear();                     //清空选择仪器的根节点（重新开机选择仪器时）
            // The calls run in ascending address order, so marked addresses appear under root
            // sorted by number. The row index in the third argument must match the adr node in the
            // fourth, or one address's channel flags would be shown under another address's node.
            Get_adr_node(address_ischeck[0], instru_ischeck, 0, adr0, root);
            Get_adr_node(address_ischeck[1], instru_ischeck, 1, adr1, root);
            Get_adr_node(address_ischeck[2], instru_ischeck, 2, adr2, root);
            Get_adr_node(address_ischeck[3], instru_ischeck, 3, adr3, root);
            Get_adr_node(address_ischeck[4], instru_ischeck, 4, adr4, root);
            Get_adr_node(address_ischeck[5], instru_ischeck, 5, adr5, root);
            Get_adr_node(address_ischeck[6], instru_ischeck, 6, adr6, root);
            Get_adr_node(address_ischeck[7], instru_ischeck, 7, adr7, root);
            Get_adr_node(address_ischeck[8], instru_ischeck, 8, adr8, root);
            Get_adr_node(address_ischeck[9], instru_ischeck, 9, adr9, root);
            // Example: with address_ischeck[10] true and only instru_ischeck[10, 0] and
            // instru_ischeck[10, 1] true, adr10 is added under root holding cha1 and then cha2.
            Get_adr_node(address_ischeck[10], instru_ischeck, 10, adr10, root);
            Get_adr_node(address_ischeck[11], instru_ischeck, 11, adr11, root);
            Get_adr_node(address_ischeck[12], instru_ischeck, 12, adr12, root);
            Get_adr_node(address_ischeck[13], instru_ischeck, 13, adr13, root);
            Get_adr_node(address_ischeck[14], instru_ischeck, 14, adr14, root);
            Get_adr_node(address_ischeck[15], instru_ischeck, 15, adr15, root);
            Get_adr_node(address_ischeck[16], instru_ischeck, 16, adr16, root);
            Get_adr_node(address_ischeck[17], instru_ischeck, 17, adr17, root);
            Get_adr_node(address_ischeck[18], instru_ischeck, 18, adr18, root);
            Get_adr_node(address_ischeck[19], instru_ischeck, 19, adr19, root);
            Get_adr_node(address_ischeck[20], instru_ischeck, 20, adr20, root);
            Get_adr_node(address_ischeck[21], instru_ischeck, 21, adr21, root);
            Get_adr_node(address_ischeck[22], instru_ischeck, 22, adr22, root);
            Get_adr_node(address_ischeck[23], instru_ischeck, 23, adr23, root);
            Get_adr_node(address_ischeck[24], instru_ischeck, 24, adr24, root);
            Get_adr_node(address_ischeck[25], instru_ischeck, 25, adr25, root);
            Get_adr_node(address_ischeck[26], instru_ischeck, 26, adr26, root);
            Get_adr_node(address_ischeck[27], instru_ischeck, 27, adr27, root);
            Get_adr_node(address_ischeck[28], instru_ischeck, 28, adr28, root);
            Get_adr_node(address_ischeck[29], instru_ischeck, 29, adr29, root);
            Get_adr_node(address_ischeck[30], instru_ischeck, 30, adr30, root);
            Get_adr_node(address_ischeck[31], instru_ischeck, 31, adr31, root);
            // Addresses whose flag is false still have their children cleared by Get_adr_node. A
            // node left out of the tree in this pass therefore holds no stale channel children if
            // a later pass adds it again.
            Get_adr_node(address_ischeck[32], instru_ischeck, 32, adr32, root);
            Get_adr_node(address_ischeck[33], instru_ischeck, 33, adr33, root);
            Get_adr_node(address_ischeck[34], instru_ischeck, 34, adr34, root);
            Get_adr_node(address_ischeck[35], instru_ischeck, 35, adr35, root);
            Get_adr_node(address_ischeck[36], instru_ischeck, 36, adr36, root);
            Get_adr_node(address_ischeck[37], instru_ischeck, 37, adr37, root);
            Get_adr_node(address_ischeck[38], instru_ischeck, 38, adr38, root);
            Get_adr_node(address_ischeck[39], instru_ischeck, 39, adr39, root);
            Get_adr_node(address_ischeck[40], instru_ischeck, 40, adr40, root);
            Get_adr_node(address_ischeck[41], instru_ischeck, 41, adr41, root);
            Get_adr_node(address_ischeck[42], instru_ischeck, 42, adr42, root);
            Get_adr_node(address_ischeck[43], instru_ischeck, 43, adr43, root);
            Get_adr_node(address_ischeck[44], instru_ischeck, 44, adr44, root);
            Get_adr_node(address_ischeck[45], instru_ischeck, 45, adr45, root);
            Get_adr_node(address_ischeck[46], instru_ischeck, 46, adr46, root);
            Get_adr_node(address_ischeck[47], instru_ischeck, 47, adr47, root);
            Get_adr_node(address_ischeck[48], instru_ischeck, 48, adr48, root);
            Get_adr_node(address_ischeck[49], instru_ischeck, 49, adr49, root);
            Get_adr_node(address_ischeck[50], instru_ischeck, 50, adr50, root);
            Get_adr_node(address_ischeck[51], instru_ischeck, 51, adr51, root);
            Get_adr_node(address_ischeck[52], instru_ischeck, 52, adr52, root);
            Get_adr_node(address_ischeck[53], instru_ischeck, 53, adr53, root);
            Get_adr_node(address_ischeck[54], instru_ischeck, 54, adr54, root);
            Get_adr_node(address_ischeck[55], instru_ischeck, 55, adr55, root);
            Get_adr_node(address_ischeck[56], instru_ischeck, 56, adr56, root);
            Get_adr_node(address_ischeck[57], instru_ischeck, 57, adr57, root);
            Get_adr_node(address_ischeck[58], instru_ischeck, 58, adr58, root);
            Get_adr_node(address_ischeck[59], instru_ischeck, 59, adr59, root);
            Get_adr_node(address_ischeck[60], instru_ischeck, 60, adr60, root);
            Get_adr_node(address_ischeck[61], instru_ischeck, 61, adr61, root);
            Get_adr_node(address_ischeck[62], instru_ischeck, 62, adr62, root);
            // After this last call, root holds exactly the address nodes whose flags are true, in
            // order from adr0 to adr63.
            Get_adr_node(address_ischeck[63], instru_ischeck, 63, adr63, root);
            // Clearing before the add leaves treeView_Set with a single root after repeated
            // rebuilds, instead of listing the same root object more than once.
            treeView_Set.Items.Clear();
            // The name is kept in the selected_name field as well as written to root below, so it
            // remains available after this call.
            selected_name = instru_type;
            root.TreeViewItemName = selected_name;
            // root is added only after all its address and channel children have been attached
            // above.
            treeView_Set.Items.Add(root);   //根节点添加进treeview中
        }

        /// <summary>
        /// Fills one address node. Its children are always cleared first; only when the address
        /// flag is set is the node attached to root and given one child for each true entry in row
        /// adr_num of instru_ischeck. The parameters address_ischeck, instru_ischeck and root share
        /// names with class members, so inside this method they refer to the passed values, and
        /// address_ischeck here is a single bool, not the array. Columns 0 to 15 are read, so the
        /// array's second dimension must be at least 16.
        /// </summary>
        private void Get_adr_node(bool address_ischeck, bool[,] instru_ischeck, int adr_num, TreeViewItemIPU adr, TreeViewItemIPU root)
        {
            // Clearing comes before the flag test, so an unmarked address ends up with no children
            // even though it is not added to root.
            adr.Children.Clear();
            if (address_ischeck)
            {
                // The node is attached whenever the flag is true, even if all 16 channel flags in
                // its row are false; in that case the address appears in the tree with no children
                // under it.
                root.Children.Add(adr);            //通道数不为0时，添加地址节点
                // Column k maps to node cha(k+1): column 0 to cha1, up to column 15 to cha16. The
                // columns are tested in that order, so channels appear in ascending order under
                // the address.
                if (instru_ischeck[adr_num, 0])
                {
                    // The same cha1 to cha16 objects are passed to every address node that needs
                    // them; no new channel node is created per address.
                    adr.Children.Add(cha1);        //Checkbox被选中时
                }
                if (instru_ischeck[adr_num, 1])
                {
                    adr.Children.Add(cha2);
                }
                if (instru_ischeck[adr_num, 2])
                {
                    adr.Children.Add(cha3);
                }
                if (instru_ischeck[adr_num, 3])
                {
                    adr.Children.Add(cha4);
                }
                if (instru_ischeck[adr_num, 4])
                {
                    adr.Children.Add(cha5);
                }
                if (instru_ischeck[adr_num, 5])
                {
                    adr.Children.Add(cha6);
                }
                if (instru_ischeck[adr_num, 6])
                {
                    adr.Children.Add(cha7);
                }
                // Example: for a row where only columns 2 and 7 are true, the address node
                // receives cha3 and then cha8, and nothing else.
                if (instru_ischeck[adr_num, 7])
                {
                    adr.Children.Add(cha8);
                }
                if (instru_ischeck[adr_num, 8])
                {
                    adr.Children.Add(cha9);
                }
                if (instru_ischeck[adr_num, 9])
                {
                    adr.Children.Add(cha10);
                }
                if (instru_ischeck[adr_num, 10])
                {
                    adr.Children.Add(cha11);
                }
                if (instru_ischeck[adr_num, 11])
                {
                    adr.Children.Add(cha12);
                }
                if (instru_ischeck[adr_num, 12])
                {
                    adr.Children.Add(cha13);
                }
                if (instru_ischeck[adr_num, 13])
                {
                    adr.Children.Add(cha14);
                }
                if (instru_ischeck[adr_num, 14])
                {
                    adr.Children.Add(cha15);
                }
                if (instru_ischeck[adr_num, 15])
                {
                    // Column 15 is the last one read; any further columns the array may have are
                    // not consulted when the tree is built.
                    adr.Children.Add(cha16);
                }
            }
        }

        /// <summary>
        /// Handles selection changes in treeView_Set. Its body is empty, so choosing a node changes
        /// neither the flag arrays, iscon nor the tree itself.
        /// </summary>
        private void treeView_Set_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            
        }
        #endregion
    }
}
