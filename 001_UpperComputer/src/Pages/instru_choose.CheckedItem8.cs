/*
 * Copies the check state of 512 checkboxes into the page's shared selection arrays. The boxes form
 * 64 address groups under channel8, with eight channel boxes in each group. For group k and box
 * cha_n, the result goes to cell instru_ischeck[k, n-1], which is rewritten on every call.
 * address_ischeck[k] and iscon are only raised when a box in that group is checked. iscon is
 * cleared first, so after the call it is true exactly when at least one of the 512 boxes is
 * checked. The method returns nothing; its effect is on these three fields of the partial class.
 */
namespace UpperComputer.Pages
{
    public partial class instru_choose : BasePage
    {
        /// <summary>
        /// Takes no input and returns nothing. instru_ischeck must accept first indexes 0 to 63 and
        /// second indexes 0 to 7, and address_ischeck must accept indexes 0 to 63. Otherwise the
        /// first out-of-range write throws IndexOutOfRangeException, and the writes already made
        /// before it stay in place, leaving the arrays partly updated. The 512 tests do not depend
        /// on each other, so their order does not change the final contents of the arrays or of
        /// iscon.
        /// </summary>
        private void CheckedItem8()
        {
            // Clearing iscon before any test is what makes it mean "at least one box is checked on
            // this call". Without this line, a true value left from an earlier call would survive
            // a call in which all 512 boxes are unchecked. Every later test only ever assigns true
            // to iscon, so once one checked box is found the flag stays true to the end of the
            // method.
            iscon = false;
            // The explicit comparison with true means that a null IsChecked, as a nullable bool
            // can hold for an indeterminate box, fails the test. Such a box is treated exactly
            // like an unchecked one, so instru_ischeck[0, 0] becomes false. Box names are
            // one-based and array indexes are zero-based: address0 goes to row 0, cha_1 to column
            // 0 and cha_8 to column 7.
            if (channel8.address0.cha_1.IsChecked == true)
            { instru_ischeck[0, 0] = true; iscon = true; address_ischeck[0] = true; }
            else { instru_ischeck[0, 0] = false; }
            // Each cell test has an else branch, so all eight cells of row 0 are rewritten on
            // every call and their earlier values do not matter. address_ischeck[0] has no such
            // branch: this method only writes true to it. If all eight boxes of address0 are
            // unchecked, the flag keeps whatever value it held before the call, so any clearing of
            // it has to happen outside this method.
            if (channel8.address0.cha_2.IsChecked == true)
            { instru_ischeck[0, 1] = true; iscon = true; address_ischeck[0] = true; }
            else { instru_ischeck[0, 1] = false; }
            // Example for row 0 with cha_1 unchecked and cha_3 checked: cell [0, 0] ends false and
            // cell [0, 2] ends true. address_ischeck[0] is true whichever of the two tests ran
            // first, because both address_ischeck[0] and iscon only move from false to true here.
            if (channel8.address0.cha_3.IsChecked == true)
            { instru_ischeck[0, 2] = true; iscon = true; address_ischeck[0] = true; }
            else { instru_ischeck[0, 2] = false; }
            if (channel8.address0.cha_4.IsChecked == true)
            { instru_ischeck[0, 3] = true; iscon = true; address_ischeck[0] = true; }
            else { instru_ischeck[0, 3] = false; }
            if (channel8.address0.cha_5.IsChecked == true)
            { instru_ischeck[0, 4] = true; iscon = true; address_ischeck[0] = true; }
            else { instru_ischeck[0, 4] = false; }
            if (channel8.address0.cha_6.IsChecked == true)
            { instru_ischeck[0, 5] = true; iscon = true; address_ischeck[0] = true; }
            else { instru_ischeck[0, 5] = false; }
            if (channel8.address0.cha_7.IsChecked == true)
            { instru_ischeck[0, 6] = true; iscon = true; address_ischeck[0] = true; }
            else { instru_ischeck[0, 6] = false; }
            // This is the last of the eight tests for address0, covering cha_8 and column 7. Once
            // it has run, row 0 is fully decided. If any of cha_1 to cha_8 was true, iscon is
            // already true before address1 is examined.
            if (channel8.address0.cha_8.IsChecked == true)
            { instru_ischeck[0, 7] = true; iscon = true; address_ischeck[0] = true; }
            else { instru_ischeck[0, 7] = false; }
            // Group address1 fills row 1 and address_ischeck[1]. Example: with only cha_2 and
            // cha_5 checked, cells [1, 1] and [1, 4] become true, and the other six cells of row 1
            // become false. address_ischeck[1] and iscon both become true. With none of the eight
            // checked, all eight cells become false and address_ischeck[1] is not written at all.
            if (channel8.address1.cha_1.IsChecked == true)
            { instru_ischeck[1, 0] = true; iscon = true; address_ischeck[1] = true; }
            else { instru_ischeck[1, 0] = false; }
            if (channel8.address1.cha_2.IsChecked == true)
            { instru_ischeck[1, 1] = true; iscon = true; address_ischeck[1] = true; }
            else { instru_ischeck[1, 1] = false; }
            if (channel8.address1.cha_3.IsChecked == true)
            { instru_ischeck[1, 2] = true; iscon = true; address_ischeck[1] = true; }
            else { instru_ischeck[1, 2] = false; }
            if (channel8.address1.cha_4.IsChecked == true)
            { instru_ischeck[1, 3] = true; iscon = true; address_ischeck[1] = true; }
            else { instru_ischeck[1, 3] = false; }
            if (channel8.address1.cha_5.IsChecked == true)
            { instru_ischeck[1, 4] = true; iscon = true; address_ischeck[1] = true; }
            else { instru_ischeck[1, 4] = false; }
            if (channel8.address1.cha_6.IsChecked == true)
            { instru_ischeck[1, 5] = true; iscon = true; address_ischeck[1] = true; }
            else { instru_ischeck[1, 5] = false; }
            if (channel8.address1.cha_7.IsChecked == true)
            { instru_ischeck[1, 6] = true; iscon = true; address_ischeck[1] = true; }
            else { instru_ischeck[1, 6] = false; }
            if (channel8.address1.cha_8.IsChecked == true)
            { instru_ischeck[1, 7] = true; iscon = true; address_ischeck[1] = true; }
            else { instru_ischeck[1, 7] = false; }
            // address2 maps to row 2 and to address_ischeck[2]. Counting from 1, these eight tests
            // are checkboxes 17 to 24 of the 512 scanned in order, since 2 × 8 + 1 = 17. Example:
            // with all eight checked, cells [2, 0] through [2, 7] become true. The eight repeated
            // assignments of true to address_ischeck[2] and iscon have the same effect as one.
            if (channel8.address2.cha_1.IsChecked == true)
            { instru_ischeck[2, 0] = true; iscon = true; address_ischeck[2] = true; }
            else { instru_ischeck[2, 0] = false; }
            if (channel8.address2.cha_2.IsChecked == true)
            { instru_ischeck[2, 1] = true; iscon = true; address_ischeck[2] = true; }
            else { instru_ischeck[2, 1] = false; }
            if (channel8.address2.cha_3.IsChecked == true)
            { instru_ischeck[2, 2] = true; iscon = true; address_ischeck[2] = true; }
            else { instru_ischeck[2, 2] = false; }
            if (channel8.address2.cha_4.IsChecked == true)
            { instru_ischeck[2, 3] = true; iscon = true; address_ischeck[2] = true; }
            else { instru_ischeck[2, 3] = false; }
            if (channel8.address2.cha_5.IsChecked == true)
            { instru_ischeck[2, 4] = true; iscon = true; address_ischeck[2] = true; }
            else { instru_ischeck[2, 4] = false; }
            if (channel8.address2.cha_6.IsChecked == true)
            { instru_ischeck[2, 5] = true; iscon = true; address_ischeck[2] = true; }
            else { instru_ischeck[2, 5] = false; }
            if (channel8.address2.cha_7.IsChecked == true)
            { instru_ischeck[2, 6] = true; iscon = true; address_ischeck[2] = true; }
            else { instru_ischeck[2, 6] = false; }
            if (channel8.address2.cha_8.IsChecked == true)
            { instru_ischeck[2, 7] = true; iscon = true; address_ischeck[2] = true; }
            else { instru_ischeck[2, 7] = false; }
            // Row 3 is driven by address3. Example: with only cha_8 checked, cell [3, 7] is true
            // and cells [3, 0] to [3, 6] are false. That single box is enough to set
            // address_ischeck[3] and iscon. The group flag records whether any box in the group is
            // checked, not how many, so a count has to be taken from the eight cells of row 3.
            if (channel8.address3.cha_1.IsChecked == true)
            { instru_ischeck[3, 0] = true; iscon = true; address_ischeck[3] = true; }
            else { instru_ischeck[3, 0] = false; }
            if (channel8.address3.cha_2.IsChecked == true)
            { instru_ischeck[3, 1] = true; iscon = true; address_ischeck[3] = true; }
            else { instru_ischeck[3, 1] = false; }
            if (channel8.address3.cha_3.IsChecked == true)
            { instru_ischeck[3, 2] = true; iscon = true; address_ischeck[3] = true; }
            else { instru_ischeck[3, 2] = false; }
            if (channel8.address3.cha_4.IsChecked == true)
            { instru_ischeck[3, 3] = true; iscon = true; address_ischeck[3] = true; }
            else { instru_ischeck[3, 3] = false; }
            if (channel8.address3.cha_5.IsChecked == true)
            { instru_ischeck[3, 4] = true; iscon = true; address_ischeck[3] = true; }
            else { instru_ischeck[3, 4] = false; }
            if (channel8.address3.cha_6.IsChecked == true)
            { instru_ischeck[3, 5] = true; iscon = true; address_ischeck[3] = true; }
            else { instru_ischeck[3, 5] = false; }
            if (channel8.address3.cha_7.IsChecked == true)
            { instru_ischeck[3, 6] = true; iscon = true; address_ischeck[3] = true; }
            else { instru_ischeck[3, 6] = false; }
            if (channel8.address3.cha_8.IsChecked == true)
            { instru_ischeck[3, 7] = true; iscon = true; address_ischeck[3] = true; }
            else { instru_ischeck[3, 7] = false; }
            // address4 goes to row 4. This group reads no other row, so its cells depend only on
            // its own eight boxes. Example: cha_1 true and the other seven false or null gives
            // cell [4, 0] = true and seven false cells. address_ischeck[4] is true after the call,
            // whatever it held before.
            if (channel8.address4.cha_1.IsChecked == true)
            { instru_ischeck[4, 0] = true; iscon = true; address_ischeck[4] = true; }
            else { instru_ischeck[4, 0] = false; }
            if (channel8.address4.cha_2.IsChecked == true)
            { instru_ischeck[4, 1] = true; iscon = true; address_ischeck[4] = true; }
            else { instru_ischeck[4, 1] = false; }
            if (channel8.address4.cha_3.IsChecked == true)
            { instru_ischeck[4, 2] = true; iscon = true; address_ischeck[4] = true; }
            else { instru_ischeck[4, 2] = false; }
            if (channel8.address4.cha_4.IsChecked == true)
            { instru_ischeck[4, 3] = true; iscon = true; address_ischeck[4] = true; }
            else { instru_ischeck[4, 3] = false; }
            if (channel8.address4.cha_5.IsChecked == true)
            { instru_ischeck[4, 4] = true; iscon = true; address_ischeck[4] = true; }
            else { instru_ischeck[4, 4] = false; }
            if (channel8.address4.cha_6.IsChecked == true)
            { instru_ischeck[4, 5] = true; iscon = true; address_ischeck[4] = true; }
            else { instru_ischeck[4, 5] = false; }
            if (channel8.address4.cha_7.IsChecked == true)
            { instru_ischeck[4, 6] = true; iscon = true; address_ischeck[4] = true; }
            else { instru_ischeck[4, 6] = false; }
            if (channel8.address4.cha_8.IsChecked == true)
            { instru_ischeck[4, 7] = true; iscon = true; address_ischeck[4] = true; }
            else { instru_ischeck[4, 7] = false; }
            // address5 maps to row 5, which is checkboxes 41 to 48 of the scan (5 × 8 + 1 = 41).
            // Example: suppose cha_4 here is the only checked box on the page. Then iscon stays
            // false through rows 0 to 4 and first becomes true at cell [5, 3]. No later test sets
            // it back to false, even when rows 6 to 63 are entirely unchecked.
            if (channel8.address5.cha_1.IsChecked == true)
            { instru_ischeck[5, 0] = true; iscon = true; address_ischeck[5] = true; }
            else { instru_ischeck[5, 0] = false; }
            if (channel8.address5.cha_2.IsChecked == true)
            { instru_ischeck[5, 1] = true; iscon = true; address_ischeck[5] = true; }
            else { instru_ischeck[5, 1] = false; }
            if (channel8.address5.cha_3.IsChecked == true)
            { instru_ischeck[5, 2] = true; iscon = true; address_ischeck[5] = true; }
            else { instru_ischeck[5, 2] = false; }
            if (channel8.address5.cha_4.IsChecked == true)
            { instru_ischeck[5, 3] = true; iscon = true; address_ischeck[5] = true; }
            else { instru_ischeck[5, 3] = false; }
            if (channel8.address5.cha_5.IsChecked == true)
            { instru_ischeck[5, 4] = true; iscon = true; address_ischeck[5] = true; }
            else { instru_ischeck[5, 4] = false; }
            if (channel8.address5.cha_6.IsChecked == true)
            { instru_ischeck[5, 5] = true; iscon = true; address_ischeck[5] = true; }
            else { instru_ischeck[5, 5] = false; }
            if (channel8.address5.cha_7.IsChecked == true)
            { instru_ischeck[5, 6] = true; iscon = true; address_ischeck[5] = true; }
            else { instru_ischeck[5, 6] = false; }
            if (channel8.address5.cha_8.IsChecked == true)
            { instru_ischeck[5, 7] = true; iscon = true; address_ischeck[5] = true; }
            else { instru_ischeck[5, 7] = false; }
            // address6 fills row 6. The rule "cha_n goes to column n − 1" is the same in every
            // group, so code reading instru_ischeck can use one column index for a given channel
            // across all 64 rows. For example, column 5 holds cha_6 in row 6 just as it does in
            // row 0 and row 63.
            if (channel8.address6.cha_1.IsChecked == true)
            { instru_ischeck[6, 0] = true; iscon = true; address_ischeck[6] = true; }
            else { instru_ischeck[6, 0] = false; }
            if (channel8.address6.cha_2.IsChecked == true)
            { instru_ischeck[6, 1] = true; iscon = true; address_ischeck[6] = true; }
            else { instru_ischeck[6, 1] = false; }
            if (channel8.address6.cha_3.IsChecked == true)
            { instru_ischeck[6, 2] = true; iscon = true; address_ischeck[6] = true; }
            else { instru_ischeck[6, 2] = false; }
            if (channel8.address6.cha_4.IsChecked == true)
            { instru_ischeck[6, 3] = true; iscon = true; address_ischeck[6] = true; }
            else { instru_ischeck[6, 3] = false; }
            if (channel8.address6.cha_5.IsChecked == true)
            { instru_ischeck[6, 4] = true; iscon = true; address_ischeck[6] = true; }
            else { instru_ischeck[6, 4] = false; }
            if (channel8.address6.cha_6.IsChecked == true)
            { instru_ischeck[6, 5] = true; iscon = true; address_ischeck[6] = true; }
            else { instru_ischeck[6, 5] = false; }
            if (channel8.address6.cha_7.IsChecked == true)
            { instru_ischeck[6, 6] = true; iscon = true; address_ischeck[6] = true; }
            else { instru_ischeck[6, 6] = false; }
            if (channel8.address6.cha_8.IsChecked == true)
            { instru_ischeck[6, 7] = true; iscon = true; address_ischeck[6] = true; }
            else { instru_ischeck[6, 7] = false; }
            // address7 maps to row 7 and address_ischeck[7]. Example: with cha_3 in the null state
            // and cha_7 checked, cell [7, 2] is false because null does not equal true. Cell [7,
            // 6] is true, and address_ischeck[7] becomes true. Only a box whose IsChecked is
            // exactly true counts toward the group flag.
            if (channel8.address7.cha_1.IsChecked == true)
            { instru_ischeck[7, 0] = true; iscon = true; address_ischeck[7] = true; }
            else { instru_ischeck[7, 0] = false; }
            if (channel8.address7.cha_2.IsChecked == true)
            { instru_ischeck[7, 1] = true; iscon = true; address_ischeck[7] = true; }
            else { instru_ischeck[7, 1] = false; }
            if (channel8.address7.cha_3.IsChecked == true)
            { instru_ischeck[7, 2] = true; iscon = true; address_ischeck[7] = true; }
            else { instru_ischeck[7, 2] = false; }
            if (channel8.address7.cha_4.IsChecked == true)
            { instru_ischeck[7, 3] = true; iscon = true; address_ischeck[7] = true; }
            else { instru_ischeck[7, 3] = false; }
            if (channel8.address7.cha_5.IsChecked == true)
            { instru_ischeck[7, 4] = true; iscon = true; address_ischeck[7] = true; }
            else { instru_ischeck[7, 4] = false; }
            if (channel8.address7.cha_6.IsChecked == true)
            { instru_ischeck[7, 5] = true; iscon = true; address_ischeck[7] = true; }
            else { instru_ischeck[7, 5] = false; }
            if (channel8.address7.cha_7.IsChecked == true)
            { instru_ischeck[7, 6] = true; iscon = true; address_ischeck[7] = true; }
            else { instru_ischeck[7, 6] = false; }
            if (channel8.address7.cha_8.IsChecked == true)
            { instru_ischeck[7, 7] = true; iscon = true; address_ischeck[7] = true; }
            else { instru_ischeck[7, 7] = false; }
            // address8 starts the ninth group and writes row 8. By this point 64 cells, rows 0 to
            // 7, have been decided (8 groups × 8 cells). Example: with cha_2, cha_4 and cha_6
            // checked, cells [8, 1], [8, 3] and [8, 5] are true and cells [8, 0], [8, 2], [8, 4],
            // [8, 6] and [8, 7] are false.
            if (channel8.address8.cha_1.IsChecked == true)
            { instru_ischeck[8, 0] = true; iscon = true; address_ischeck[8] = true; }
            else { instru_ischeck[8, 0] = false; }
            if (channel8.address8.cha_2.IsChecked == true)
            { instru_ischeck[8, 1] = true; iscon = true; address_ischeck[8] = true; }
            else { instru_ischeck[8, 1] = false; }
            if (channel8.address8.cha_3.IsChecked == true)
            { instru_ischeck[8, 2] = true; iscon = true; address_ischeck[8] = true; }
            else { instru_ischeck[8, 2] = false; }
            if (channel8.address8.cha_4.IsChecked == true)
            { instru_ischeck[8, 3] = true; iscon = true; address_ischeck[8] = true; }
            else { instru_ischeck[8, 3] = false; }
            if (channel8.address8.cha_5.IsChecked == true)
            { instru_ischeck[8, 4] = true; iscon = true; address_ischeck[8] = true; }
            else { instru_ischeck[8, 4] = false; }
            if (channel8.address8.cha_6.IsChecked == true)
            { instru_ischeck[8, 5] = true; iscon = true; address_ischeck[8] = true; }
            else { instru_ischeck[8, 5] = false; }
            if (channel8.address8.cha_7.IsChecked == true)
            { instru_ischeck[8, 6] = true; iscon = true; address_ischeck[8] = true; }
            else { instru_ischeck[8, 6] = false; }
            if (channel8.address8.cha_8.IsChecked == true)
            { instru_ischeck[8, 7] = true; iscon = true; address_ischeck[8] = true; }
            else { instru_ischeck[8, 7] = false; }
            // address9 maps to row 9, checkboxes 73 to 80 of the scan (9 × 8 + 1 = 73). If
            // address_ischeck is shorter than ten elements, the first checked box in this group
            // throws when it writes address_ischeck[9]. An unchecked box does not throw, because
            // its else branch touches only instru_ischeck.
            if (channel8.address9.cha_1.IsChecked == true)
            { instru_ischeck[9, 0] = true; iscon = true; address_ischeck[9] = true; }
            else { instru_ischeck[9, 0] = false; }
            if (channel8.address9.cha_2.IsChecked == true)
            { instru_ischeck[9, 1] = true; iscon = true; address_ischeck[9] = true; }
            else { instru_ischeck[9, 1] = false; }
            if (channel8.address9.cha_3.IsChecked == true)
            { instru_ischeck[9, 2] = true; iscon = true; address_ischeck[9] = true; }
            else { instru_ischeck[9, 2] = false; }
            if (channel8.address9.cha_4.IsChecked == true)
            { instru_ischeck[9, 3] = true; iscon = true; address_ischeck[9] = true; }
            else { instru_ischeck[9, 3] = false; }
            if (channel8.address9.cha_5.IsChecked == true)
            { instru_ischeck[9, 4] = true; iscon = true; address_ischeck[9] = true; }
            else { instru_ischeck[9, 4] = false; }
            if (channel8.address9.cha_6.IsChecked == true)
            { instru_ischeck[9, 5] = true; iscon = true; address_ischeck[9] = true; }
            else { instru_ischeck[9, 5] = false; }
            if (channel8.address9.cha_7.IsChecked == true)
            { instru_ischeck[9, 6] = true; iscon = true; address_ischeck[9] = true; }
            else { instru_ischeck[9, 6] = false; }
            if (channel8.address9.cha_8.IsChecked == true)
            { instru_ischeck[9, 7] = true; iscon = true; address_ischeck[9] = true; }
            else { instru_ischeck[9, 7] = false; }
            // address10 fills row 10 and address_ischeck[10]. Example: with cha_1 and cha_8
            // checked, the two edge cells [10, 0] and [10, 7] are true and the six middle cells
            // [10, 1] to [10, 6] are false. The same two boxes in any other group would light the
            // same two columns in that group's row.
            if (channel8.address10.cha_1.IsChecked == true)
            { instru_ischeck[10, 0] = true; iscon = true; address_ischeck[10] = true; }
            else { instru_ischeck[10, 0] = false; }
            if (channel8.address10.cha_2.IsChecked == true)
            { instru_ischeck[10, 1] = true; iscon = true; address_ischeck[10] = true; }
            else { instru_ischeck[10, 1] = false; }
            if (channel8.address10.cha_3.IsChecked == true)
            { instru_ischeck[10, 2] = true; iscon = true; address_ischeck[10] = true; }
            else { instru_ischeck[10, 2] = false; }
            if (channel8.address10.cha_4.IsChecked == true)
            { instru_ischeck[10, 3] = true; iscon = true; address_ischeck[10] = true; }
            else { instru_ischeck[10, 3] = false; }
            if (channel8.address10.cha_5.IsChecked == true)
            { instru_ischeck[10, 4] = true; iscon = true; address_ischeck[10] = true; }
            else { instru_ischeck[10, 4] = false; }
            if (channel8.address10.cha_6.IsChecked == true)
            { instru_ischeck[10, 5] = true; iscon = true; address_ischeck[10] = true; }
            else { instru_ischeck[10, 5] = false; }
            if (channel8.address10.cha_7.IsChecked == true)
            { instru_ischeck[10, 6] = true; iscon = true; address_ischeck[10] = true; }
            else { instru_ischeck[10, 6] = false; }
            if (channel8.address10.cha_8.IsChecked == true)
            { instru_ischeck[10, 7] = true; iscon = true; address_ischeck[10] = true; }
            else { instru_ischeck[10, 7] = false; }
            // Row 11 follows address11. Because each cell is assigned in both branches, calling
            // the method twice with unchanged boxes leaves row 11 the same. Example: checked boxes
            // cha_3 and cha_4 give cells [11, 2] and [11, 3] = true on the first call and again on
            // the second, with the other six cells false both times.
            if (channel8.address11.cha_1.IsChecked == true)
            { instru_ischeck[11, 0] = true; iscon = true; address_ischeck[11] = true; }
            else { instru_ischeck[11, 0] = false; }
            if (channel8.address11.cha_2.IsChecked == true)
            { instru_ischeck[11, 1] = true; iscon = true; address_ischeck[11] = true; }
            else { instru_ischeck[11, 1] = false; }
            if (channel8.address11.cha_3.IsChecked == true)
            { instru_ischeck[11, 2] = true; iscon = true; address_ischeck[11] = true; }
            else { instru_ischeck[11, 2] = false; }
            if (channel8.address11.cha_4.IsChecked == true)
            { instru_ischeck[11, 3] = true; iscon = true; address_ischeck[11] = true; }
            else { instru_ischeck[11, 3] = false; }
            if (channel8.address11.cha_5.IsChecked == true)
            { instru_ischeck[11, 4] = true; iscon = true; address_ischeck[11] = true; }
            else { instru_ischeck[11, 4] = false; }
            if (channel8.address11.cha_6.IsChecked == true)
            { instru_ischeck[11, 5] = true; iscon = true; address_ischeck[11] = true; }
            else { instru_ischeck[11, 5] = false; }
            if (channel8.address11.cha_7.IsChecked == true)
            { instru_ischeck[11, 6] = true; iscon = true; address_ischeck[11] = true; }
            else { instru_ischeck[11, 6] = false; }
            if (channel8.address11.cha_8.IsChecked == true)
            { instru_ischeck[11, 7] = true; iscon = true; address_ischeck[11] = true; }
            else { instru_ischeck[11, 7] = false; }
            // address12 maps to row 12, checkboxes 97 to 104 of the scan (12 × 8 + 1 = 97).
            // Example: cha_5 checked and every other box of the group unchecked gives cell [12, 4]
            // = true. address_ischeck[12] is set once by that one box. Seven cells become false
            // without touching either flag.
            if (channel8.address12.cha_1.IsChecked == true)
            { instru_ischeck[12, 0] = true; iscon = true; address_ischeck[12] = true; }
            else { instru_ischeck[12, 0] = false; }
            if (channel8.address12.cha_2.IsChecked == true)
            { instru_ischeck[12, 1] = true; iscon = true; address_ischeck[12] = true; }
            else { instru_ischeck[12, 1] = false; }
            if (channel8.address12.cha_3.IsChecked == true)
            { instru_ischeck[12, 2] = true; iscon = true; address_ischeck[12] = true; }
            else { instru_ischeck[12, 2] = false; }
            if (channel8.address12.cha_4.IsChecked == true)
            { instru_ischeck[12, 3] = true; iscon = true; address_ischeck[12] = true; }
            else { instru_ischeck[12, 3] = false; }
            if (channel8.address12.cha_5.IsChecked == true)
            { instru_ischeck[12, 4] = true; iscon = true; address_ischeck[12] = true; }
            else { instru_ischeck[12, 4] = false; }
            if (channel8.address12.cha_6.IsChecked == true)
            { instru_ischeck[12, 5] = true; iscon = true; address_ischeck[12] = true; }
            else { instru_ischeck[12, 5] = false; }
            if (channel8.address12.cha_7.IsChecked == true)
            { instru_ischeck[12, 6] = true; iscon = true; address_ischeck[12] = true; }
            else { instru_ischeck[12, 6] = false; }
            if (channel8.address12.cha_8.IsChecked == true)
            { instru_ischeck[12, 7] = true; iscon = true; address_ischeck[12] = true; }
            else { instru_ischeck[12, 7] = false; }
            // address13 goes to row 13. Example: with all eight boxes in the null state, every one
            // of the eight tests fails. Cells [13, 0] to [13, 7] all become false,
            // address_ischeck[13] is not written, and iscon keeps whatever the earlier groups made
            // it.
            if (channel8.address13.cha_1.IsChecked == true)
            { instru_ischeck[13, 0] = true; iscon = true; address_ischeck[13] = true; }
            else { instru_ischeck[13, 0] = false; }
            if (channel8.address13.cha_2.IsChecked == true)
            { instru_ischeck[13, 1] = true; iscon = true; address_ischeck[13] = true; }
            else { instru_ischeck[13, 1] = false; }
            if (channel8.address13.cha_3.IsChecked == true)
            { instru_ischeck[13, 2] = true; iscon = true; address_ischeck[13] = true; }
            else { instru_ischeck[13, 2] = false; }
            if (channel8.address13.cha_4.IsChecked == true)
            { instru_ischeck[13, 3] = true; iscon = true; address_ischeck[13] = true; }
            else { instru_ischeck[13, 3] = false; }
            if (channel8.address13.cha_5.IsChecked == true)
            { instru_ischeck[13, 4] = true; iscon = true; address_ischeck[13] = true; }
            else { instru_ischeck[13, 4] = false; }
            if (channel8.address13.cha_6.IsChecked == true)
            { instru_ischeck[13, 5] = true; iscon = true; address_ischeck[13] = true; }
            else { instru_ischeck[13, 5] = false; }
            if (channel8.address13.cha_7.IsChecked == true)
            { instru_ischeck[13, 6] = true; iscon = true; address_ischeck[13] = true; }
            else { instru_ischeck[13, 6] = false; }
            if (channel8.address13.cha_8.IsChecked == true)
            { instru_ischeck[13, 7] = true; iscon = true; address_ischeck[13] = true; }
            else { instru_ischeck[13, 7] = false; }
            // address14 fills row 14. After this group, 15 of the 64 rows are done, which is 120
            // of the 512 cells. Example: with cha_2 and cha_7 checked, cells [14, 1] and [14, 6]
            // are true. address_ischeck[14] is true, and iscon is true from here on even if it was
            // still false after row 13.
            if (channel8.address14.cha_1.IsChecked == true)
            { instru_ischeck[14, 0] = true; iscon = true; address_ischeck[14] = true; }
            else { instru_ischeck[14, 0] = false; }
            if (channel8.address14.cha_2.IsChecked == true)
            { instru_ischeck[14, 1] = true; iscon = true; address_ischeck[14] = true; }
            else { instru_ischeck[14, 1] = false; }
            if (channel8.address14.cha_3.IsChecked == true)
            { instru_ischeck[14, 2] = true; iscon = true; address_ischeck[14] = true; }
            else { instru_ischeck[14, 2] = false; }
            if (channel8.address14.cha_4.IsChecked == true)
            { instru_ischeck[14, 3] = true; iscon = true; address_ischeck[14] = true; }
            else { instru_ischeck[14, 3] = false; }
            if (channel8.address14.cha_5.IsChecked == true)
            { instru_ischeck[14, 4] = true; iscon = true; address_ischeck[14] = true; }
            else { instru_ischeck[14, 4] = false; }
            if (channel8.address14.cha_6.IsChecked == true)
            { instru_ischeck[14, 5] = true; iscon = true; address_ischeck[14] = true; }
            else { instru_ischeck[14, 5] = false; }
            if (channel8.address14.cha_7.IsChecked == true)
            { instru_ischeck[14, 6] = true; iscon = true; address_ischeck[14] = true; }
            else { instru_ischeck[14, 6] = false; }
            if (channel8.address14.cha_8.IsChecked == true)
            { instru_ischeck[14, 7] = true; iscon = true; address_ischeck[14] = true; }
            else { instru_ischeck[14, 7] = false; }
            // address15 maps to row 15, checkboxes 121 to 128 of the scan (15 × 8 + 1 = 121). This
            // completes the first 16 groups, a quarter of the 64. Example: if only cha_6 is
            // checked, cell [15, 5] is the only true cell in the row, and address_ischeck[15]
            // becomes true.
            if (channel8.address15.cha_1.IsChecked == true)
            { instru_ischeck[15, 0] = true; iscon = true; address_ischeck[15] = true; }
            else { instru_ischeck[15, 0] = false; }
            if (channel8.address15.cha_2.IsChecked == true)
            { instru_ischeck[15, 1] = true; iscon = true; address_ischeck[15] = true; }
            else { instru_ischeck[15, 1] = false; }
            if (channel8.address15.cha_3.IsChecked == true)
            { instru_ischeck[15, 2] = true; iscon = true; address_ischeck[15] = true; }
            else { instru_ischeck[15, 2] = false; }
            if (channel8.address15.cha_4.IsChecked == true)
            { instru_ischeck[15, 3] = true; iscon = true; address_ischeck[15] = true; }
            else { instru_ischeck[15, 3] = false; }
            if (channel8.address15.cha_5.IsChecked == true)
            { instru_ischeck[15, 4] = true; iscon = true; address_ischeck[15] = true; }
            else { instru_ischeck[15, 4] = false; }
            if (channel8.address15.cha_6.IsChecked == true)
            { instru_ischeck[15, 5] = true; iscon = true; address_ischeck[15] = true; }
            else { instru_ischeck[15, 5] = false; }
            if (channel8.address15.cha_7.IsChecked == true)
            { instru_ischeck[15, 6] = true; iscon = true; address_ischeck[15] = true; }
            else { instru_ischeck[15, 6] = false; }
            if (channel8.address15.cha_8.IsChecked == true)
            { instru_ischeck[15, 7] = true; iscon = true; address_ischeck[15] = true; }
            else { instru_ischeck[15, 7] = false; }
            // address16 starts row 16 and the second quarter of the groups. Example: with cha_1,
            // cha_2, cha_3 and cha_4 checked and cha_5 to cha_8 unchecked, cells [16, 0] to [16,
            // 3] are true and [16, 4] to [16, 7] are false. address_ischeck[16] records only that
            // at least one of them was checked.
            if (channel8.address16.cha_1.IsChecked == true)
            { instru_ischeck[16, 0] = true; iscon = true; address_ischeck[16] = true; }
            else { instru_ischeck[16, 0] = false; }
            if (channel8.address16.cha_2.IsChecked == true)
            { instru_ischeck[16, 1] = true; iscon = true; address_ischeck[16] = true; }
            else { instru_ischeck[16, 1] = false; }
            if (channel8.address16.cha_3.IsChecked == true)
            { instru_ischeck[16, 2] = true; iscon = true; address_ischeck[16] = true; }
            else { instru_ischeck[16, 2] = false; }
            if (channel8.address16.cha_4.IsChecked == true)
            { instru_ischeck[16, 3] = true; iscon = true; address_ischeck[16] = true; }
            else { instru_ischeck[16, 3] = false; }
            if (channel8.address16.cha_5.IsChecked == true)
            { instru_ischeck[16, 4] = true; iscon = true; address_ischeck[16] = true; }
            else { instru_ischeck[16, 4] = false; }
            if (channel8.address16.cha_6.IsChecked == true)
            { instru_ischeck[16, 5] = true; iscon = true; address_ischeck[16] = true; }
            else { instru_ischeck[16, 5] = false; }
            if (channel8.address16.cha_7.IsChecked == true)
            { instru_ischeck[16, 6] = true; iscon = true; address_ischeck[16] = true; }
            else { instru_ischeck[16, 6] = false; }
            if (channel8.address16.cha_8.IsChecked == true)
            { instru_ischeck[16, 7] = true; iscon = true; address_ischeck[16] = true; }
            else { instru_ischeck[16, 7] = false; }
            // address17 maps to row 17. Columns run 0 to 7 in the same order as the box names.
            // Example: cha_8 checked with the rest unchecked sets cell [17, 7], the highest
            // column, to true. cha_1 alone would instead set [17, 0], the lowest. Both cases raise
            // address_ischeck[17] the same way.
            if (channel8.address17.cha_1.IsChecked == true)
            { instru_ischeck[17, 0] = true; iscon = true; address_ischeck[17] = true; }
            else { instru_ischeck[17, 0] = false; }
            if (channel8.address17.cha_2.IsChecked == true)
            { instru_ischeck[17, 1] = true; iscon = true; address_ischeck[17] = true; }
            else { instru_ischeck[17, 1] = false; }
            if (channel8.address17.cha_3.IsChecked == true)
            { instru_ischeck[17, 2] = true; iscon = true; address_ischeck[17] = true; }
            else { instru_ischeck[17, 2] = false; }
            if (channel8.address17.cha_4.IsChecked == true)
            { instru_ischeck[17, 3] = true; iscon = true; address_ischeck[17] = true; }
            else { instru_ischeck[17, 3] = false; }
            if (channel8.address17.cha_5.IsChecked == true)
            { instru_ischeck[17, 4] = true; iscon = true; address_ischeck[17] = true; }
            else { instru_ischeck[17, 4] = false; }
            if (channel8.address17.cha_6.IsChecked == true)
            { instru_ischeck[17, 5] = true; iscon = true; address_ischeck[17] = true; }
            else { instru_ischeck[17, 5] = false; }
            if (channel8.address17.cha_7.IsChecked == true)
            { instru_ischeck[17, 6] = true; iscon = true; address_ischeck[17] = true; }
            else { instru_ischeck[17, 6] = false; }
            if (channel8.address17.cha_8.IsChecked == true)
            { instru_ischeck[17, 7] = true; iscon = true; address_ischeck[17] = true; }
            else { instru_ischeck[17, 7] = false; }
            // address18 fills row 18, checkboxes 145 to 152 of the scan (18 × 8 + 1 = 145). If
            // instru_ischeck had only 18 rows (indexes 0 to 17), the first test here would throw
            // on either branch, because both branches write row 18. Rows 0 to 17 would already
            // hold their new values at that point.
            if (channel8.address18.cha_1.IsChecked == true)
            { instru_ischeck[18, 0] = true; iscon = true; address_ischeck[18] = true; }
            else { instru_ischeck[18, 0] = false; }
            if (channel8.address18.cha_2.IsChecked == true)
            { instru_ischeck[18, 1] = true; iscon = true; address_ischeck[18] = true; }
            else { instru_ischeck[18, 1] = false; }
            if (channel8.address18.cha_3.IsChecked == true)
            { instru_ischeck[18, 2] = true; iscon = true; address_ischeck[18] = true; }
            else { instru_ischeck[18, 2] = false; }
            if (channel8.address18.cha_4.IsChecked == true)
            { instru_ischeck[18, 3] = true; iscon = true; address_ischeck[18] = true; }
            else { instru_ischeck[18, 3] = false; }
            if (channel8.address18.cha_5.IsChecked == true)
            { instru_ischeck[18, 4] = true; iscon = true; address_ischeck[18] = true; }
            else { instru_ischeck[18, 4] = false; }
            if (channel8.address18.cha_6.IsChecked == true)
            { instru_ischeck[18, 5] = true; iscon = true; address_ischeck[18] = true; }
            else { instru_ischeck[18, 5] = false; }
            if (channel8.address18.cha_7.IsChecked == true)
            { instru_ischeck[18, 6] = true; iscon = true; address_ischeck[18] = true; }
            else { instru_ischeck[18, 6] = false; }
            if (channel8.address18.cha_8.IsChecked == true)
            { instru_ischeck[18, 7] = true; iscon = true; address_ischeck[18] = true; }
            else { instru_ischeck[18, 7] = false; }
            // address19 goes to row 19. Example: with cha_4 and cha_5 checked and cha_6 null,
            // cells [19, 3] and [19, 4] are true. Cell [19, 5] is false like the other five, and
            // address_ischeck[19] becomes true because of the two checked boxes.
            if (channel8.address19.cha_1.IsChecked == true)
            { instru_ischeck[19, 0] = true; iscon = true; address_ischeck[19] = true; }
            else { instru_ischeck[19, 0] = false; }
            if (channel8.address19.cha_2.IsChecked == true)
            { instru_ischeck[19, 1] = true; iscon = true; address_ischeck[19] = true; }
            else { instru_ischeck[19, 1] = false; }
            if (channel8.address19.cha_3.IsChecked == true)
            { instru_ischeck[19, 2] = true; iscon = true; address_ischeck[19] = true; }
            else { instru_ischeck[19, 2] = false; }
            if (channel8.address19.cha_4.IsChecked == true)
            { instru_ischeck[19, 3] = true; iscon = true; address_ischeck[19] = true; }
            else { instru_ischeck[19, 3] = false; }
            if (channel8.address19.cha_5.IsChecked == true)
            { instru_ischeck[19, 4] = true; iscon = true; address_ischeck[19] = true; }
            else { instru_ischeck[19, 4] = false; }
            if (channel8.address19.cha_6.IsChecked == true)
            { instru_ischeck[19, 5] = true; iscon = true; address_ischeck[19] = true; }
            else { instru_ischeck[19, 5] = false; }
            if (channel8.address19.cha_7.IsChecked == true)
            { instru_ischeck[19, 6] = true; iscon = true; address_ischeck[19] = true; }
            else { instru_ischeck[19, 6] = false; }
            if (channel8.address19.cha_8.IsChecked == true)
            { instru_ischeck[19, 7] = true; iscon = true; address_ischeck[19] = true; }
            else { instru_ischeck[19, 7] = false; }
            // address20 maps to row 20 and address_ischeck[20]. Only the flag of this group is
            // ever touched by these eight tests. A checked box here cannot raise
            // address_ischeck[19] or address_ischeck[21], so each group flag reflects its own
            // eight boxes plus any value left from before.
            if (channel8.address20.cha_1.IsChecked == true)
            { instru_ischeck[20, 0] = true; iscon = true; address_ischeck[20] = true; }
            else { instru_ischeck[20, 0] = false; }
            if (channel8.address20.cha_2.IsChecked == true)
            { instru_ischeck[20, 1] = true; iscon = true; address_ischeck[20] = true; }
            else { instru_ischeck[20, 1] = false; }
            if (channel8.address20.cha_3.IsChecked == true)
            { instru_ischeck[20, 2] = true; iscon = true; address_ischeck[20] = true; }
            else { instru_ischeck[20, 2] = false; }
            if (channel8.address20.cha_4.IsChecked == true)
            { instru_ischeck[20, 3] = true; iscon = true; address_ischeck[20] = true; }
            else { instru_ischeck[20, 3] = false; }
            if (channel8.address20.cha_5.IsChecked == true)
            { instru_ischeck[20, 4] = true; iscon = true; address_ischeck[20] = true; }
            else { instru_ischeck[20, 4] = false; }
            if (channel8.address20.cha_6.IsChecked == true)
            { instru_ischeck[20, 5] = true; iscon = true; address_ischeck[20] = true; }
            else { instru_ischeck[20, 5] = false; }
            if (channel8.address20.cha_7.IsChecked == true)
            { instru_ischeck[20, 6] = true; iscon = true; address_ischeck[20] = true; }
            else { instru_ischeck[20, 6] = false; }
            if (channel8.address20.cha_8.IsChecked == true)
            { instru_ischeck[20, 7] = true; iscon = true; address_ischeck[20] = true; }
            else { instru_ischeck[20, 7] = false; }
            // address21 fills row 21, checkboxes 169 to 176 of the scan (21 × 8 + 1 = 169).
            // Example: all eight unchecked gives eight false cells in row 21. If every group up to
            // here was also empty, iscon is still false after 176 tests, its value from the first
            // assignment of the method.
            if (channel8.address21.cha_1.IsChecked == true)
            { instru_ischeck[21, 0] = true; iscon = true; address_ischeck[21] = true; }
            else { instru_ischeck[21, 0] = false; }
            if (channel8.address21.cha_2.IsChecked == true)
            { instru_ischeck[21, 1] = true; iscon = true; address_ischeck[21] = true; }
            else { instru_ischeck[21, 1] = false; }
            if (channel8.address21.cha_3.IsChecked == true)
            { instru_ischeck[21, 2] = true; iscon = true; address_ischeck[21] = true; }
            else { instru_ischeck[21, 2] = false; }
            if (channel8.address21.cha_4.IsChecked == true)
            { instru_ischeck[21, 3] = true; iscon = true; address_ischeck[21] = true; }
            else { instru_ischeck[21, 3] = false; }
            if (channel8.address21.cha_5.IsChecked == true)
            { instru_ischeck[21, 4] = true; iscon = true; address_ischeck[21] = true; }
            else { instru_ischeck[21, 4] = false; }
            if (channel8.address21.cha_6.IsChecked == true)
            { instru_ischeck[21, 5] = true; iscon = true; address_ischeck[21] = true; }
            else { instru_ischeck[21, 5] = false; }
            if (channel8.address21.cha_7.IsChecked == true)
            { instru_ischeck[21, 6] = true; iscon = true; address_ischeck[21] = true; }
            else { instru_ischeck[21, 6] = false; }
            if (channel8.address21.cha_8.IsChecked == true)
            { instru_ischeck[21, 7] = true; iscon = true; address_ischeck[21] = true; }
            else { instru_ischeck[21, 7] = false; }
            // Row 22 follows address22. Example: with cha_3, cha_5 and cha_7 checked, cells [22,
            // 2], [22, 4] and [22, 6] are true. Cells [22, 0], [22, 1], [22, 3], [22, 5] and [22,
            // 7] are false. address_ischeck[22] and iscon are true.
            if (channel8.address22.cha_1.IsChecked == true)
            { instru_ischeck[22, 0] = true; iscon = true; address_ischeck[22] = true; }
            else { instru_ischeck[22, 0] = false; }
            if (channel8.address22.cha_2.IsChecked == true)
            { instru_ischeck[22, 1] = true; iscon = true; address_ischeck[22] = true; }
            else { instru_ischeck[22, 1] = false; }
            if (channel8.address22.cha_3.IsChecked == true)
            { instru_ischeck[22, 2] = true; iscon = true; address_ischeck[22] = true; }
            else { instru_ischeck[22, 2] = false; }
            if (channel8.address22.cha_4.IsChecked == true)
            { instru_ischeck[22, 3] = true; iscon = true; address_ischeck[22] = true; }
            else { instru_ischeck[22, 3] = false; }
            if (channel8.address22.cha_5.IsChecked == true)
            { instru_ischeck[22, 4] = true; iscon = true; address_ischeck[22] = true; }
            else { instru_ischeck[22, 4] = false; }
            if (channel8.address22.cha_6.IsChecked == true)
            { instru_ischeck[22, 5] = true; iscon = true; address_ischeck[22] = true; }
            else { instru_ischeck[22, 5] = false; }
            if (channel8.address22.cha_7.IsChecked == true)
            { instru_ischeck[22, 6] = true; iscon = true; address_ischeck[22] = true; }
            else { instru_ischeck[22, 6] = false; }
            if (channel8.address22.cha_8.IsChecked == true)
            { instru_ischeck[22, 7] = true; iscon = true; address_ischeck[22] = true; }
            else { instru_ischeck[22, 7] = false; }
            // address23 maps to row 23. After this group 24 rows, 192 cells, have been written.
            // The boxes are read one at a time, so if one changed while this method ran, the cells
            // would reflect the state of each box at the moment it was read. That can only happen
            // if IsChecked is changed from another thread.
            if (channel8.address23.cha_1.IsChecked == true)
            { instru_ischeck[23, 0] = true; iscon = true; address_ischeck[23] = true; }
            else { instru_ischeck[23, 0] = false; }
            if (channel8.address23.cha_2.IsChecked == true)
            { instru_ischeck[23, 1] = true; iscon = true; address_ischeck[23] = true; }
            else { instru_ischeck[23, 1] = false; }
            if (channel8.address23.cha_3.IsChecked == true)
            { instru_ischeck[23, 2] = true; iscon = true; address_ischeck[23] = true; }
            else { instru_ischeck[23, 2] = false; }
            if (channel8.address23.cha_4.IsChecked == true)
            { instru_ischeck[23, 3] = true; iscon = true; address_ischeck[23] = true; }
            else { instru_ischeck[23, 3] = false; }
            if (channel8.address23.cha_5.IsChecked == true)
            { instru_ischeck[23, 4] = true; iscon = true; address_ischeck[23] = true; }
            else { instru_ischeck[23, 4] = false; }
            if (channel8.address23.cha_6.IsChecked == true)
            { instru_ischeck[23, 5] = true; iscon = true; address_ischeck[23] = true; }
            else { instru_ischeck[23, 5] = false; }
            if (channel8.address23.cha_7.IsChecked == true)
            { instru_ischeck[23, 6] = true; iscon = true; address_ischeck[23] = true; }
            else { instru_ischeck[23, 6] = false; }
            if (channel8.address23.cha_8.IsChecked == true)
            { instru_ischeck[23, 7] = true; iscon = true; address_ischeck[23] = true; }
            else { instru_ischeck[23, 7] = false; }
            // address24 fills row 24, checkboxes 193 to 200 of the scan (24 × 8 + 1 = 193).
            // Example: with only cha_2 checked, cell [24, 1] is true and the other seven cells of
            // row 24 are false. address_ischeck[24] becomes true and iscon becomes or stays true.
            if (channel8.address24.cha_1.IsChecked == true)
            { instru_ischeck[24, 0] = true; iscon = true; address_ischeck[24] = true; }
            else { instru_ischeck[24, 0] = false; }
            if (channel8.address24.cha_2.IsChecked == true)
            { instru_ischeck[24, 1] = true; iscon = true; address_ischeck[24] = true; }
            else { instru_ischeck[24, 1] = false; }
            if (channel8.address24.cha_3.IsChecked == true)
            { instru_ischeck[24, 2] = true; iscon = true; address_ischeck[24] = true; }
            else { instru_ischeck[24, 2] = false; }
            if (channel8.address24.cha_4.IsChecked == true)
            { instru_ischeck[24, 3] = true; iscon = true; address_ischeck[24] = true; }
            else { instru_ischeck[24, 3] = false; }
            if (channel8.address24.cha_5.IsChecked == true)
            { instru_ischeck[24, 4] = true; iscon = true; address_ischeck[24] = true; }
            else { instru_ischeck[24, 4] = false; }
            if (channel8.address24.cha_6.IsChecked == true)
            { instru_ischeck[24, 5] = true; iscon = true; address_ischeck[24] = true; }
            else { instru_ischeck[24, 5] = false; }
            if (channel8.address24.cha_7.IsChecked == true)
            { instru_ischeck[24, 6] = true; iscon = true; address_ischeck[24] = true; }
            else { instru_ischeck[24, 6] = false; }
            if (channel8.address24.cha_8.IsChecked == true)
            { instru_ischeck[24, 7] = true; iscon = true; address_ischeck[24] = true; }
            else { instru_ischeck[24, 7] = false; }
            // address25 goes to row 25. Example: cha_7 and cha_8 checked gives cells [25, 6] and
            // [25, 7] = true, and the six cells [25, 0] to [25, 5] = false. Because the flag has
            // no else branch, checking fewer boxes in this group never lowers address_ischeck[25]
            // during this call.
            if (channel8.address25.cha_1.IsChecked == true)
            { instru_ischeck[25, 0] = true; iscon = true; address_ischeck[25] = true; }
            else { instru_ischeck[25, 0] = false; }
            if (channel8.address25.cha_2.IsChecked == true)
            { instru_ischeck[25, 1] = true; iscon = true; address_ischeck[25] = true; }
            else { instru_ischeck[25, 1] = false; }
            if (channel8.address25.cha_3.IsChecked == true)
            { instru_ischeck[25, 2] = true; iscon = true; address_ischeck[25] = true; }
            else { instru_ischeck[25, 2] = false; }
            if (channel8.address25.cha_4.IsChecked == true)
            { instru_ischeck[25, 3] = true; iscon = true; address_ischeck[25] = true; }
            else { instru_ischeck[25, 3] = false; }
            if (channel8.address25.cha_5.IsChecked == true)
            { instru_ischeck[25, 4] = true; iscon = true; address_ischeck[25] = true; }
            else { instru_ischeck[25, 4] = false; }
            if (channel8.address25.cha_6.IsChecked == true)
            { instru_ischeck[25, 5] = true; iscon = true; address_ischeck[25] = true; }
            else { instru_ischeck[25, 5] = false; }
            if (channel8.address25.cha_7.IsChecked == true)
            { instru_ischeck[25, 6] = true; iscon = true; address_ischeck[25] = true; }
            else { instru_ischeck[25, 6] = false; }
            if (channel8.address25.cha_8.IsChecked == true)
            { instru_ischeck[25, 7] = true; iscon = true; address_ischeck[25] = true; }
            else { instru_ischeck[25, 7] = false; }
            // address26 maps to row 26. Example with a null box: cha_1 null and cha_2 checked give
            // cell [26, 0] = false and cell [26, 1] = true. address_ischeck[26] becomes true
            // because of cha_2 alone. A group made only of null and unchecked boxes would leave
            // the flag unwritten.
            if (channel8.address26.cha_1.IsChecked == true)
            { instru_ischeck[26, 0] = true; iscon = true; address_ischeck[26] = true; }
            else { instru_ischeck[26, 0] = false; }
            if (channel8.address26.cha_2.IsChecked == true)
            { instru_ischeck[26, 1] = true; iscon = true; address_ischeck[26] = true; }
            else { instru_ischeck[26, 1] = false; }
            if (channel8.address26.cha_3.IsChecked == true)
            { instru_ischeck[26, 2] = true; iscon = true; address_ischeck[26] = true; }
            else { instru_ischeck[26, 2] = false; }
            if (channel8.address26.cha_4.IsChecked == true)
            { instru_ischeck[26, 3] = true; iscon = true; address_ischeck[26] = true; }
            else { instru_ischeck[26, 3] = false; }
            if (channel8.address26.cha_5.IsChecked == true)
            { instru_ischeck[26, 4] = true; iscon = true; address_ischeck[26] = true; }
            else { instru_ischeck[26, 4] = false; }
            if (channel8.address26.cha_6.IsChecked == true)
            { instru_ischeck[26, 5] = true; iscon = true; address_ischeck[26] = true; }
            else { instru_ischeck[26, 5] = false; }
            if (channel8.address26.cha_7.IsChecked == true)
            { instru_ischeck[26, 6] = true; iscon = true; address_ischeck[26] = true; }
            else { instru_ischeck[26, 6] = false; }
            if (channel8.address26.cha_8.IsChecked == true)
            { instru_ischeck[26, 7] = true; iscon = true; address_ischeck[26] = true; }
            else { instru_ischeck[26, 7] = false; }
            // address27 fills row 27, checkboxes 217 to 224 of the scan (27 × 8 + 1 = 217).
            // Example: with all eight checked, row 27 is entirely true and address_ischeck[27] is
            // assigned true eight times. The outcome is the same as if a single box had been
            // checked, apart from the cells themselves.
            if (channel8.address27.cha_1.IsChecked == true)
            { instru_ischeck[27, 0] = true; iscon = true; address_ischeck[27] = true; }
            else { instru_ischeck[27, 0] = false; }
            if (channel8.address27.cha_2.IsChecked == true)
            { instru_ischeck[27, 1] = true; iscon = true; address_ischeck[27] = true; }
            else { instru_ischeck[27, 1] = false; }
            if (channel8.address27.cha_3.IsChecked == true)
            { instru_ischeck[27, 2] = true; iscon = true; address_ischeck[27] = true; }
            else { instru_ischeck[27, 2] = false; }
            if (channel8.address27.cha_4.IsChecked == true)
            { instru_ischeck[27, 3] = true; iscon = true; address_ischeck[27] = true; }
            else { instru_ischeck[27, 3] = false; }
            if (channel8.address27.cha_5.IsChecked == true)
            { instru_ischeck[27, 4] = true; iscon = true; address_ischeck[27] = true; }
            else { instru_ischeck[27, 4] = false; }
            if (channel8.address27.cha_6.IsChecked == true)
            { instru_ischeck[27, 5] = true; iscon = true; address_ischeck[27] = true; }
            else { instru_ischeck[27, 5] = false; }
            if (channel8.address27.cha_7.IsChecked == true)
            { instru_ischeck[27, 6] = true; iscon = true; address_ischeck[27] = true; }
            else { instru_ischeck[27, 6] = false; }
            if (channel8.address27.cha_8.IsChecked == true)
            { instru_ischeck[27, 7] = true; iscon = true; address_ischeck[27] = true; }
            else { instru_ischeck[27, 7] = false; }
            // address28 goes to row 28. Example: with cha_6 as the only checked box in the group,
            // cell [28, 5] is true. Cells [28, 0] to [28, 4] and [28, 6] to [28, 7] are false.
            // address_ischeck[28] and iscon are true when the group finishes.
            if (channel8.address28.cha_1.IsChecked == true)
            { instru_ischeck[28, 0] = true; iscon = true; address_ischeck[28] = true; }
            else { instru_ischeck[28, 0] = false; }
            if (channel8.address28.cha_2.IsChecked == true)
            { instru_ischeck[28, 1] = true; iscon = true; address_ischeck[28] = true; }
            else { instru_ischeck[28, 1] = false; }
            if (channel8.address28.cha_3.IsChecked == true)
            { instru_ischeck[28, 2] = true; iscon = true; address_ischeck[28] = true; }
            else { instru_ischeck[28, 2] = false; }
            if (channel8.address28.cha_4.IsChecked == true)
            { instru_ischeck[28, 3] = true; iscon = true; address_ischeck[28] = true; }
            else { instru_ischeck[28, 3] = false; }
            if (channel8.address28.cha_5.IsChecked == true)
            { instru_ischeck[28, 4] = true; iscon = true; address_ischeck[28] = true; }
            else { instru_ischeck[28, 4] = false; }
            if (channel8.address28.cha_6.IsChecked == true)
            { instru_ischeck[28, 5] = true; iscon = true; address_ischeck[28] = true; }
            else { instru_ischeck[28, 5] = false; }
            if (channel8.address28.cha_7.IsChecked == true)
            { instru_ischeck[28, 6] = true; iscon = true; address_ischeck[28] = true; }
            else { instru_ischeck[28, 6] = false; }
            if (channel8.address28.cha_8.IsChecked == true)
            { instru_ischeck[28, 7] = true; iscon = true; address_ischeck[28] = true; }
            else { instru_ischeck[28, 7] = false; }
            // address29 maps to row 29. After this group 30 of the 64 rows are done, 240 of the
            // 512 cells. Example: with cha_1, cha_3, cha_5 and cha_7 checked, the even columns 0,
            // 2, 4 and 6 of row 29 are true and the odd columns are false.
            if (channel8.address29.cha_1.IsChecked == true)
            { instru_ischeck[29, 0] = true; iscon = true; address_ischeck[29] = true; }
            else { instru_ischeck[29, 0] = false; }
            if (channel8.address29.cha_2.IsChecked == true)
            { instru_ischeck[29, 1] = true; iscon = true; address_ischeck[29] = true; }
            else { instru_ischeck[29, 1] = false; }
            if (channel8.address29.cha_3.IsChecked == true)
            { instru_ischeck[29, 2] = true; iscon = true; address_ischeck[29] = true; }
            else { instru_ischeck[29, 2] = false; }
            if (channel8.address29.cha_4.IsChecked == true)
            { instru_ischeck[29, 3] = true; iscon = true; address_ischeck[29] = true; }
            else { instru_ischeck[29, 3] = false; }
            if (channel8.address29.cha_5.IsChecked == true)
            { instru_ischeck[29, 4] = true; iscon = true; address_ischeck[29] = true; }
            else { instru_ischeck[29, 4] = false; }
            if (channel8.address29.cha_6.IsChecked == true)
            { instru_ischeck[29, 5] = true; iscon = true; address_ischeck[29] = true; }
            else { instru_ischeck[29, 5] = false; }
            if (channel8.address29.cha_7.IsChecked == true)
            { instru_ischeck[29, 6] = true; iscon = true; address_ischeck[29] = true; }
            else { instru_ischeck[29, 6] = false; }
            if (channel8.address29.cha_8.IsChecked == true)
            { instru_ischeck[29, 7] = true; iscon = true; address_ischeck[29] = true; }
            else { instru_ischeck[29, 7] = false; }
            // address30 fills row 30, checkboxes 241 to 248 of the scan (30 × 8 + 1 = 241).
            // Example: if cha_4 is checked here and every other box on the page is clear, row 30
            // is the only row with a true cell, at [30, 3]. address_ischeck[30] is true, and iscon
            // ends the method true.
            if (channel8.address30.cha_1.IsChecked == true)
            { instru_ischeck[30, 0] = true; iscon = true; address_ischeck[30] = true; }
            else { instru_ischeck[30, 0] = false; }
            if (channel8.address30.cha_2.IsChecked == true)
            { instru_ischeck[30, 1] = true; iscon = true; address_ischeck[30] = true; }
            else { instru_ischeck[30, 1] = false; }
            if (channel8.address30.cha_3.IsChecked == true)
            { instru_ischeck[30, 2] = true; iscon = true; address_ischeck[30] = true; }
            else { instru_ischeck[30, 2] = false; }
            if (channel8.address30.cha_4.IsChecked == true)
            { instru_ischeck[30, 3] = true; iscon = true; address_ischeck[30] = true; }
            else { instru_ischeck[30, 3] = false; }
            if (channel8.address30.cha_5.IsChecked == true)
            { instru_ischeck[30, 4] = true; iscon = true; address_ischeck[30] = true; }
            else { instru_ischeck[30, 4] = false; }
            if (channel8.address30.cha_6.IsChecked == true)
            { instru_ischeck[30, 5] = true; iscon = true; address_ischeck[30] = true; }
            else { instru_ischeck[30, 5] = false; }
            if (channel8.address30.cha_7.IsChecked == true)
            { instru_ischeck[30, 6] = true; iscon = true; address_ischeck[30] = true; }
            else { instru_ischeck[30, 6] = false; }
            if (channel8.address30.cha_8.IsChecked == true)
            { instru_ischeck[30, 7] = true; iscon = true; address_ischeck[30] = true; }
            else { instru_ischeck[30, 7] = false; }
            // address31 maps to row 31, the last group of the first half. If address_ischeck holds
            // only 32 elements (indexes 0 to 31), this is the last group whose checked boxes can
            // write it. From address32 on, any checked box would throw IndexOutOfRangeException.
            if (channel8.address31.cha_1.IsChecked == true)
            { instru_ischeck[31, 0] = true; iscon = true; address_ischeck[31] = true; }
            else { instru_ischeck[31, 0] = false; }
            if (channel8.address31.cha_2.IsChecked == true)
            { instru_ischeck[31, 1] = true; iscon = true; address_ischeck[31] = true; }
            else { instru_ischeck[31, 1] = false; }
            if (channel8.address31.cha_3.IsChecked == true)
            { instru_ischeck[31, 2] = true; iscon = true; address_ischeck[31] = true; }
            else { instru_ischeck[31, 2] = false; }
            if (channel8.address31.cha_4.IsChecked == true)
            { instru_ischeck[31, 3] = true; iscon = true; address_ischeck[31] = true; }
            else { instru_ischeck[31, 3] = false; }
            if (channel8.address31.cha_5.IsChecked == true)
            { instru_ischeck[31, 4] = true; iscon = true; address_ischeck[31] = true; }
            else { instru_ischeck[31, 4] = false; }
            if (channel8.address31.cha_6.IsChecked == true)
            { instru_ischeck[31, 5] = true; iscon = true; address_ischeck[31] = true; }
            else { instru_ischeck[31, 5] = false; }
            if (channel8.address31.cha_7.IsChecked == true)
            { instru_ischeck[31, 6] = true; iscon = true; address_ischeck[31] = true; }
            else { instru_ischeck[31, 6] = false; }
            if (channel8.address31.cha_8.IsChecked == true)
            { instru_ischeck[31, 7] = true; iscon = true; address_ischeck[31] = true; }
            else { instru_ischeck[31, 7] = false; }
            // address32 starts row 32 and the second half of the groups. Example: with the
            // even-named boxes cha_2, cha_4, cha_6 and cha_8 checked, cells [32, 1], [32, 3], [32,
            // 5] and [32, 7] are true and the other four are false. address_ischeck[32] becomes
            // true.
            if (channel8.address32.cha_1.IsChecked == true)
            { instru_ischeck[32, 0] = true; iscon = true; address_ischeck[32] = true; }
            else { instru_ischeck[32, 0] = false; }
            if (channel8.address32.cha_2.IsChecked == true)
            { instru_ischeck[32, 1] = true; iscon = true; address_ischeck[32] = true; }
            else { instru_ischeck[32, 1] = false; }
            if (channel8.address32.cha_3.IsChecked == true)
            { instru_ischeck[32, 2] = true; iscon = true; address_ischeck[32] = true; }
            else { instru_ischeck[32, 2] = false; }
            if (channel8.address32.cha_4.IsChecked == true)
            { instru_ischeck[32, 3] = true; iscon = true; address_ischeck[32] = true; }
            else { instru_ischeck[32, 3] = false; }
            if (channel8.address32.cha_5.IsChecked == true)
            { instru_ischeck[32, 4] = true; iscon = true; address_ischeck[32] = true; }
            else { instru_ischeck[32, 4] = false; }
            if (channel8.address32.cha_6.IsChecked == true)
            { instru_ischeck[32, 5] = true; iscon = true; address_ischeck[32] = true; }
            else { instru_ischeck[32, 5] = false; }
            if (channel8.address32.cha_7.IsChecked == true)
            { instru_ischeck[32, 6] = true; iscon = true; address_ischeck[32] = true; }
            else { instru_ischeck[32, 6] = false; }
            if (channel8.address32.cha_8.IsChecked == true)
            { instru_ischeck[32, 7] = true; iscon = true; address_ischeck[32] = true; }
            else { instru_ischeck[32, 7] = false; }
            // address33 goes to row 33, checkboxes 265 to 272 of the scan (33 × 8 + 1 = 265).
            // Example: with nothing checked in this group, all eight cells of row 33 are written
            // false. address_ischeck[33] and iscon are left exactly as they were after row 32.
            if (channel8.address33.cha_1.IsChecked == true)
            { instru_ischeck[33, 0] = true; iscon = true; address_ischeck[33] = true; }
            else { instru_ischeck[33, 0] = false; }
            if (channel8.address33.cha_2.IsChecked == true)
            { instru_ischeck[33, 1] = true; iscon = true; address_ischeck[33] = true; }
            else { instru_ischeck[33, 1] = false; }
            if (channel8.address33.cha_3.IsChecked == true)
            { instru_ischeck[33, 2] = true; iscon = true; address_ischeck[33] = true; }
            else { instru_ischeck[33, 2] = false; }
            if (channel8.address33.cha_4.IsChecked == true)
            { instru_ischeck[33, 3] = true; iscon = true; address_ischeck[33] = true; }
            else { instru_ischeck[33, 3] = false; }
            if (channel8.address33.cha_5.IsChecked == true)
            { instru_ischeck[33, 4] = true; iscon = true; address_ischeck[33] = true; }
            else { instru_ischeck[33, 4] = false; }
            if (channel8.address33.cha_6.IsChecked == true)
            { instru_ischeck[33, 5] = true; iscon = true; address_ischeck[33] = true; }
            else { instru_ischeck[33, 5] = false; }
            if (channel8.address33.cha_7.IsChecked == true)
            { instru_ischeck[33, 6] = true; iscon = true; address_ischeck[33] = true; }
            else { instru_ischeck[33, 6] = false; }
            if (channel8.address33.cha_8.IsChecked == true)
            { instru_ischeck[33, 7] = true; iscon = true; address_ischeck[33] = true; }
            else { instru_ischeck[33, 7] = false; }
            // address34 maps to row 34. Example: with only cha_5 checked, cell [34, 4] is true and
            // the other seven cells are false. The write to address_ischeck[34] happens together
            // with the write to cell [34, 4], so both values are set before cha_6 is read.
            if (channel8.address34.cha_1.IsChecked == true)
            { instru_ischeck[34, 0] = true; iscon = true; address_ischeck[34] = true; }
            else { instru_ischeck[34, 0] = false; }
            if (channel8.address34.cha_2.IsChecked == true)
            { instru_ischeck[34, 1] = true; iscon = true; address_ischeck[34] = true; }
            else { instru_ischeck[34, 1] = false; }
            if (channel8.address34.cha_3.IsChecked == true)
            { instru_ischeck[34, 2] = true; iscon = true; address_ischeck[34] = true; }
            else { instru_ischeck[34, 2] = false; }
            if (channel8.address34.cha_4.IsChecked == true)
            { instru_ischeck[34, 3] = true; iscon = true; address_ischeck[34] = true; }
            else { instru_ischeck[34, 3] = false; }
            if (channel8.address34.cha_5.IsChecked == true)
            { instru_ischeck[34, 4] = true; iscon = true; address_ischeck[34] = true; }
            else { instru_ischeck[34, 4] = false; }
            if (channel8.address34.cha_6.IsChecked == true)
            { instru_ischeck[34, 5] = true; iscon = true; address_ischeck[34] = true; }
            else { instru_ischeck[34, 5] = false; }
            if (channel8.address34.cha_7.IsChecked == true)
            { instru_ischeck[34, 6] = true; iscon = true; address_ischeck[34] = true; }
            else { instru_ischeck[34, 6] = false; }
            if (channel8.address34.cha_8.IsChecked == true)
            { instru_ischeck[34, 7] = true; iscon = true; address_ischeck[34] = true; }
            else { instru_ischeck[34, 7] = false; }
            // address35 fills row 35. After this group 36 rows, 288 cells, are done. Example:
            // cha_1 and cha_2 checked give cells [35, 0] and [35, 1] = true and cells [35, 2] to
            // [35, 7] = false. address_ischeck[35] and iscon become true.
            if (channel8.address35.cha_1.IsChecked == true)
            { instru_ischeck[35, 0] = true; iscon = true; address_ischeck[35] = true; }
            else { instru_ischeck[35, 0] = false; }
            if (channel8.address35.cha_2.IsChecked == true)
            { instru_ischeck[35, 1] = true; iscon = true; address_ischeck[35] = true; }
            else { instru_ischeck[35, 1] = false; }
            if (channel8.address35.cha_3.IsChecked == true)
            { instru_ischeck[35, 2] = true; iscon = true; address_ischeck[35] = true; }
            else { instru_ischeck[35, 2] = false; }
            if (channel8.address35.cha_4.IsChecked == true)
            { instru_ischeck[35, 3] = true; iscon = true; address_ischeck[35] = true; }
            else { instru_ischeck[35, 3] = false; }
            if (channel8.address35.cha_5.IsChecked == true)
            { instru_ischeck[35, 4] = true; iscon = true; address_ischeck[35] = true; }
            else { instru_ischeck[35, 4] = false; }
            if (channel8.address35.cha_6.IsChecked == true)
            { instru_ischeck[35, 5] = true; iscon = true; address_ischeck[35] = true; }
            else { instru_ischeck[35, 5] = false; }
            if (channel8.address35.cha_7.IsChecked == true)
            { instru_ischeck[35, 6] = true; iscon = true; address_ischeck[35] = true; }
            else { instru_ischeck[35, 6] = false; }
            if (channel8.address35.cha_8.IsChecked == true)
            { instru_ischeck[35, 7] = true; iscon = true; address_ischeck[35] = true; }
            else { instru_ischeck[35, 7] = false; }
            // address36 maps to row 36, checkboxes 289 to 296 of the scan (36 × 8 + 1 = 289).
            // Example: with cha_8 null and cha_7 checked, cell [36, 7] is false and cell [36, 6]
            // is true. address_ischeck[36] is raised by cha_7 only.
            if (channel8.address36.cha_1.IsChecked == true)
            { instru_ischeck[36, 0] = true; iscon = true; address_ischeck[36] = true; }
            else { instru_ischeck[36, 0] = false; }
            if (channel8.address36.cha_2.IsChecked == true)
            { instru_ischeck[36, 1] = true; iscon = true; address_ischeck[36] = true; }
            else { instru_ischeck[36, 1] = false; }
            if (channel8.address36.cha_3.IsChecked == true)
            { instru_ischeck[36, 2] = true; iscon = true; address_ischeck[36] = true; }
            else { instru_ischeck[36, 2] = false; }
            if (channel8.address36.cha_4.IsChecked == true)
            { instru_ischeck[36, 3] = true; iscon = true; address_ischeck[36] = true; }
            else { instru_ischeck[36, 3] = false; }
            if (channel8.address36.cha_5.IsChecked == true)
            { instru_ischeck[36, 4] = true; iscon = true; address_ischeck[36] = true; }
            else { instru_ischeck[36, 4] = false; }
            if (channel8.address36.cha_6.IsChecked == true)
            { instru_ischeck[36, 5] = true; iscon = true; address_ischeck[36] = true; }
            else { instru_ischeck[36, 5] = false; }
            if (channel8.address36.cha_7.IsChecked == true)
            { instru_ischeck[36, 6] = true; iscon = true; address_ischeck[36] = true; }
            else { instru_ischeck[36, 6] = false; }
            if (channel8.address36.cha_8.IsChecked == true)
            { instru_ischeck[36, 7] = true; iscon = true; address_ischeck[36] = true; }
            else { instru_ischeck[36, 7] = false; }
            // address37 goes to row 37. Example: with six of the eight boxes checked, all but
            // cha_2 and cha_5, cells [37, 1] and [37, 4] are false and the other six are true.
            // address_ischeck[37] is simply true, with no record of the count of six.
            if (channel8.address37.cha_1.IsChecked == true)
            { instru_ischeck[37, 0] = true; iscon = true; address_ischeck[37] = true; }
            else { instru_ischeck[37, 0] = false; }
            if (channel8.address37.cha_2.IsChecked == true)
            { instru_ischeck[37, 1] = true; iscon = true; address_ischeck[37] = true; }
            else { instru_ischeck[37, 1] = false; }
            if (channel8.address37.cha_3.IsChecked == true)
            { instru_ischeck[37, 2] = true; iscon = true; address_ischeck[37] = true; }
            else { instru_ischeck[37, 2] = false; }
            if (channel8.address37.cha_4.IsChecked == true)
            { instru_ischeck[37, 3] = true; iscon = true; address_ischeck[37] = true; }
            else { instru_ischeck[37, 3] = false; }
            if (channel8.address37.cha_5.IsChecked == true)
            { instru_ischeck[37, 4] = true; iscon = true; address_ischeck[37] = true; }
            else { instru_ischeck[37, 4] = false; }
            if (channel8.address37.cha_6.IsChecked == true)
            { instru_ischeck[37, 5] = true; iscon = true; address_ischeck[37] = true; }
            else { instru_ischeck[37, 5] = false; }
            if (channel8.address37.cha_7.IsChecked == true)
            { instru_ischeck[37, 6] = true; iscon = true; address_ischeck[37] = true; }
            else { instru_ischeck[37, 6] = false; }
            if (channel8.address37.cha_8.IsChecked == true)
            { instru_ischeck[37, 7] = true; iscon = true; address_ischeck[37] = true; }
            else { instru_ischeck[37, 7] = false; }
            // address38 fills row 38. Each cell here depends on exactly one box: cell [38, j] is
            // true only when box cha_(j+1) of address38 reads exactly true. Example: j = 2 gives
            // cha_3, so cell [38, 2] reflects cha_3 of address38 and nothing else.
            if (channel8.address38.cha_1.IsChecked == true)
            { instru_ischeck[38, 0] = true; iscon = true; address_ischeck[38] = true; }
            else { instru_ischeck[38, 0] = false; }
            if (channel8.address38.cha_2.IsChecked == true)
            { instru_ischeck[38, 1] = true; iscon = true; address_ischeck[38] = true; }
            else { instru_ischeck[38, 1] = false; }
            if (channel8.address38.cha_3.IsChecked == true)
            { instru_ischeck[38, 2] = true; iscon = true; address_ischeck[38] = true; }
            else { instru_ischeck[38, 2] = false; }
            if (channel8.address38.cha_4.IsChecked == true)
            { instru_ischeck[38, 3] = true; iscon = true; address_ischeck[38] = true; }
            else { instru_ischeck[38, 3] = false; }
            if (channel8.address38.cha_5.IsChecked == true)
            { instru_ischeck[38, 4] = true; iscon = true; address_ischeck[38] = true; }
            else { instru_ischeck[38, 4] = false; }
            if (channel8.address38.cha_6.IsChecked == true)
            { instru_ischeck[38, 5] = true; iscon = true; address_ischeck[38] = true; }
            else { instru_ischeck[38, 5] = false; }
            if (channel8.address38.cha_7.IsChecked == true)
            { instru_ischeck[38, 6] = true; iscon = true; address_ischeck[38] = true; }
            else { instru_ischeck[38, 6] = false; }
            if (channel8.address38.cha_8.IsChecked == true)
            { instru_ischeck[38, 7] = true; iscon = true; address_ischeck[38] = true; }
            else { instru_ischeck[38, 7] = false; }
            // address39 maps to row 39, checkboxes 313 to 320 of the scan (39 × 8 + 1 = 313).
            // Example: with only cha_3 checked, cell [39, 2] is true and the row's other seven
            // cells are false. address_ischeck[39] becomes true, and iscon becomes true if no
            // earlier group had already set it.
            if (channel8.address39.cha_1.IsChecked == true)
            { instru_ischeck[39, 0] = true; iscon = true; address_ischeck[39] = true; }
            else { instru_ischeck[39, 0] = false; }
            if (channel8.address39.cha_2.IsChecked == true)
            { instru_ischeck[39, 1] = true; iscon = true; address_ischeck[39] = true; }
            else { instru_ischeck[39, 1] = false; }
            if (channel8.address39.cha_3.IsChecked == true)
            { instru_ischeck[39, 2] = true; iscon = true; address_ischeck[39] = true; }
            else { instru_ischeck[39, 2] = false; }
            if (channel8.address39.cha_4.IsChecked == true)
            { instru_ischeck[39, 3] = true; iscon = true; address_ischeck[39] = true; }
            else { instru_ischeck[39, 3] = false; }
            if (channel8.address39.cha_5.IsChecked == true)
            { instru_ischeck[39, 4] = true; iscon = true; address_ischeck[39] = true; }
            else { instru_ischeck[39, 4] = false; }
            if (channel8.address39.cha_6.IsChecked == true)
            { instru_ischeck[39, 5] = true; iscon = true; address_ischeck[39] = true; }
            else { instru_ischeck[39, 5] = false; }
            if (channel8.address39.cha_7.IsChecked == true)
            { instru_ischeck[39, 6] = true; iscon = true; address_ischeck[39] = true; }
            else { instru_ischeck[39, 6] = false; }
            if (channel8.address39.cha_8.IsChecked == true)
            { instru_ischeck[39, 7] = true; iscon = true; address_ischeck[39] = true; }
            else { instru_ischeck[39, 7] = false; }
            // address40 goes to row 40. After this group 41 rows, 328 cells, have been written.
            // Example: with all eight boxes unchecked, row 40 becomes entirely false.
            // address_ischeck[40] keeps the value it had on entry, which this method does not
            // reset.
            if (channel8.address40.cha_1.IsChecked == true)
            { instru_ischeck[40, 0] = true; iscon = true; address_ischeck[40] = true; }
            else { instru_ischeck[40, 0] = false; }
            if (channel8.address40.cha_2.IsChecked == true)
            { instru_ischeck[40, 1] = true; iscon = true; address_ischeck[40] = true; }
            else { instru_ischeck[40, 1] = false; }
            if (channel8.address40.cha_3.IsChecked == true)
            { instru_ischeck[40, 2] = true; iscon = true; address_ischeck[40] = true; }
            else { instru_ischeck[40, 2] = false; }
            if (channel8.address40.cha_4.IsChecked == true)
            { instru_ischeck[40, 3] = true; iscon = true; address_ischeck[40] = true; }
            else { instru_ischeck[40, 3] = false; }
            if (channel8.address40.cha_5.IsChecked == true)
            { instru_ischeck[40, 4] = true; iscon = true; address_ischeck[40] = true; }
            else { instru_ischeck[40, 4] = false; }
            if (channel8.address40.cha_6.IsChecked == true)
            { instru_ischeck[40, 5] = true; iscon = true; address_ischeck[40] = true; }
            else { instru_ischeck[40, 5] = false; }
            if (channel8.address40.cha_7.IsChecked == true)
            { instru_ischeck[40, 6] = true; iscon = true; address_ischeck[40] = true; }
            else { instru_ischeck[40, 6] = false; }
            if (channel8.address40.cha_8.IsChecked == true)
            { instru_ischeck[40, 7] = true; iscon = true; address_ischeck[40] = true; }
            else { instru_ischeck[40, 7] = false; }
            // address41 maps to row 41. Example: with cha_4, cha_5, cha_6 and cha_7 checked, cells
            // [41, 3] to [41, 6] are true, and cells [41, 0] to [41, 2] and [41, 7] are false.
            // address_ischeck[41] and iscon become true.
            if (channel8.address41.cha_1.IsChecked == true)
            { instru_ischeck[41, 0] = true; iscon = true; address_ischeck[41] = true; }
            else { instru_ischeck[41, 0] = false; }
            if (channel8.address41.cha_2.IsChecked == true)
            { instru_ischeck[41, 1] = true; iscon = true; address_ischeck[41] = true; }
            else { instru_ischeck[41, 1] = false; }
            if (channel8.address41.cha_3.IsChecked == true)
            { instru_ischeck[41, 2] = true; iscon = true; address_ischeck[41] = true; }
            else { instru_ischeck[41, 2] = false; }
            if (channel8.address41.cha_4.IsChecked == true)
            { instru_ischeck[41, 3] = true; iscon = true; address_ischeck[41] = true; }
            else { instru_ischeck[41, 3] = false; }
            if (channel8.address41.cha_5.IsChecked == true)
            { instru_ischeck[41, 4] = true; iscon = true; address_ischeck[41] = true; }
            else { instru_ischeck[41, 4] = false; }
            if (channel8.address41.cha_6.IsChecked == true)
            { instru_ischeck[41, 5] = true; iscon = true; address_ischeck[41] = true; }
            else { instru_ischeck[41, 5] = false; }
            if (channel8.address41.cha_7.IsChecked == true)
            { instru_ischeck[41, 6] = true; iscon = true; address_ischeck[41] = true; }
            else { instru_ischeck[41, 6] = false; }
            if (channel8.address41.cha_8.IsChecked == true)
            { instru_ischeck[41, 7] = true; iscon = true; address_ischeck[41] = true; }
            else { instru_ischeck[41, 7] = false; }
            // address42 fills row 42, checkboxes 337 to 344 of the scan (42 × 8 + 1 = 337).
            // Example: a single checked cha_1 gives cell [42, 0] = true. It also makes
            // address_ischeck[42] true before the remaining seven boxes of this group are read.
            if (channel8.address42.cha_1.IsChecked == true)
            { instru_ischeck[42, 0] = true; iscon = true; address_ischeck[42] = true; }
            else { instru_ischeck[42, 0] = false; }
            if (channel8.address42.cha_2.IsChecked == true)
            { instru_ischeck[42, 1] = true; iscon = true; address_ischeck[42] = true; }
            else { instru_ischeck[42, 1] = false; }
            if (channel8.address42.cha_3.IsChecked == true)
            { instru_ischeck[42, 2] = true; iscon = true; address_ischeck[42] = true; }
            else { instru_ischeck[42, 2] = false; }
            if (channel8.address42.cha_4.IsChecked == true)
            { instru_ischeck[42, 3] = true; iscon = true; address_ischeck[42] = true; }
            else { instru_ischeck[42, 3] = false; }
            if (channel8.address42.cha_5.IsChecked == true)
            { instru_ischeck[42, 4] = true; iscon = true; address_ischeck[42] = true; }
            else { instru_ischeck[42, 4] = false; }
            if (channel8.address42.cha_6.IsChecked == true)
            { instru_ischeck[42, 5] = true; iscon = true; address_ischeck[42] = true; }
            else { instru_ischeck[42, 5] = false; }
            if (channel8.address42.cha_7.IsChecked == true)
            { instru_ischeck[42, 6] = true; iscon = true; address_ischeck[42] = true; }
            else { instru_ischeck[42, 6] = false; }
            if (channel8.address42.cha_8.IsChecked == true)
            { instru_ischeck[42, 7] = true; iscon = true; address_ischeck[42] = true; }
            else { instru_ischeck[42, 7] = false; }
            // address43 goes to row 43. Example: with cha_2 checked and cha_6 null, cell [43, 1]
            // is true and cell [43, 5] is false, the same as for an unchecked box.
            // address_ischeck[43] is true because of cha_2.
            if (channel8.address43.cha_1.IsChecked == true)
            { instru_ischeck[43, 0] = true; iscon = true; address_ischeck[43] = true; }
            else { instru_ischeck[43, 0] = false; }
            if (channel8.address43.cha_2.IsChecked == true)
            { instru_ischeck[43, 1] = true; iscon = true; address_ischeck[43] = true; }
            else { instru_ischeck[43, 1] = false; }
            if (channel8.address43.cha_3.IsChecked == true)
            { instru_ischeck[43, 2] = true; iscon = true; address_ischeck[43] = true; }
            else { instru_ischeck[43, 2] = false; }
            if (channel8.address43.cha_4.IsChecked == true)
            { instru_ischeck[43, 3] = true; iscon = true; address_ischeck[43] = true; }
            else { instru_ischeck[43, 3] = false; }
            if (channel8.address43.cha_5.IsChecked == true)
            { instru_ischeck[43, 4] = true; iscon = true; address_ischeck[43] = true; }
            else { instru_ischeck[43, 4] = false; }
            if (channel8.address43.cha_6.IsChecked == true)
            { instru_ischeck[43, 5] = true; iscon = true; address_ischeck[43] = true; }
            else { instru_ischeck[43, 5] = false; }
            if (channel8.address43.cha_7.IsChecked == true)
            { instru_ischeck[43, 6] = true; iscon = true; address_ischeck[43] = true; }
            else { instru_ischeck[43, 6] = false; }
            if (channel8.address43.cha_8.IsChecked == true)
            { instru_ischeck[43, 7] = true; iscon = true; address_ischeck[43] = true; }
            else { instru_ischeck[43, 7] = false; }
            // address44 maps to row 44. After this group 45 rows, 360 cells, are done. Example: if
            // this group's cha_7 is the only checked box of all 512, then iscon is false through
            // checkbox 358 and first becomes true at checkbox 359. That is 44 × 8 + 7 = 359, cell
            // [44, 6].
            if (channel8.address44.cha_1.IsChecked == true)
            { instru_ischeck[44, 0] = true; iscon = true; address_ischeck[44] = true; }
            else { instru_ischeck[44, 0] = false; }
            if (channel8.address44.cha_2.IsChecked == true)
            { instru_ischeck[44, 1] = true; iscon = true; address_ischeck[44] = true; }
            else { instru_ischeck[44, 1] = false; }
            if (channel8.address44.cha_3.IsChecked == true)
            { instru_ischeck[44, 2] = true; iscon = true; address_ischeck[44] = true; }
            else { instru_ischeck[44, 2] = false; }
            if (channel8.address44.cha_4.IsChecked == true)
            { instru_ischeck[44, 3] = true; iscon = true; address_ischeck[44] = true; }
            else { instru_ischeck[44, 3] = false; }
            if (channel8.address44.cha_5.IsChecked == true)
            { instru_ischeck[44, 4] = true; iscon = true; address_ischeck[44] = true; }
            else { instru_ischeck[44, 4] = false; }
            if (channel8.address44.cha_6.IsChecked == true)
            { instru_ischeck[44, 5] = true; iscon = true; address_ischeck[44] = true; }
            else { instru_ischeck[44, 5] = false; }
            if (channel8.address44.cha_7.IsChecked == true)
            { instru_ischeck[44, 6] = true; iscon = true; address_ischeck[44] = true; }
            else { instru_ischeck[44, 6] = false; }
            if (channel8.address44.cha_8.IsChecked == true)
            { instru_ischeck[44, 7] = true; iscon = true; address_ischeck[44] = true; }
            else { instru_ischeck[44, 7] = false; }
            // address45 fills row 45, checkboxes 361 to 368 of the scan (45 × 8 + 1 = 361).
            // Example: with cha_3 and cha_6 checked, cells [45, 2] and [45, 5] are true and the
            // other six are false. address_ischeck[45] becomes true.
            if (channel8.address45.cha_1.IsChecked == true)
            { instru_ischeck[45, 0] = true; iscon = true; address_ischeck[45] = true; }
            else { instru_ischeck[45, 0] = false; }
            if (channel8.address45.cha_2.IsChecked == true)
            { instru_ischeck[45, 1] = true; iscon = true; address_ischeck[45] = true; }
            else { instru_ischeck[45, 1] = false; }
            if (channel8.address45.cha_3.IsChecked == true)
            { instru_ischeck[45, 2] = true; iscon = true; address_ischeck[45] = true; }
            else { instru_ischeck[45, 2] = false; }
            if (channel8.address45.cha_4.IsChecked == true)
            { instru_ischeck[45, 3] = true; iscon = true; address_ischeck[45] = true; }
            else { instru_ischeck[45, 3] = false; }
            if (channel8.address45.cha_5.IsChecked == true)
            { instru_ischeck[45, 4] = true; iscon = true; address_ischeck[45] = true; }
            else { instru_ischeck[45, 4] = false; }
            if (channel8.address45.cha_6.IsChecked == true)
            { instru_ischeck[45, 5] = true; iscon = true; address_ischeck[45] = true; }
            else { instru_ischeck[45, 5] = false; }
            if (channel8.address45.cha_7.IsChecked == true)
            { instru_ischeck[45, 6] = true; iscon = true; address_ischeck[45] = true; }
            else { instru_ischeck[45, 6] = false; }
            if (channel8.address45.cha_8.IsChecked == true)
            { instru_ischeck[45, 7] = true; iscon = true; address_ischeck[45] = true; }
            else { instru_ischeck[45, 7] = false; }
            // address46 goes to row 46. Example: with all eight checked, cells [46, 0] to [46, 7]
            // are all true. Unchecking any one of them on a later call turns only that cell false;
            // address_ischeck[46] stays true as long as another box of the group remains checked.
            if (channel8.address46.cha_1.IsChecked == true)
            { instru_ischeck[46, 0] = true; iscon = true; address_ischeck[46] = true; }
            else { instru_ischeck[46, 0] = false; }
            if (channel8.address46.cha_2.IsChecked == true)
            { instru_ischeck[46, 1] = true; iscon = true; address_ischeck[46] = true; }
            else { instru_ischeck[46, 1] = false; }
            if (channel8.address46.cha_3.IsChecked == true)
            { instru_ischeck[46, 2] = true; iscon = true; address_ischeck[46] = true; }
            else { instru_ischeck[46, 2] = false; }
            if (channel8.address46.cha_4.IsChecked == true)
            { instru_ischeck[46, 3] = true; iscon = true; address_ischeck[46] = true; }
            else { instru_ischeck[46, 3] = false; }
            if (channel8.address46.cha_5.IsChecked == true)
            { instru_ischeck[46, 4] = true; iscon = true; address_ischeck[46] = true; }
            else { instru_ischeck[46, 4] = false; }
            if (channel8.address46.cha_6.IsChecked == true)
            { instru_ischeck[46, 5] = true; iscon = true; address_ischeck[46] = true; }
            else { instru_ischeck[46, 5] = false; }
            if (channel8.address46.cha_7.IsChecked == true)
            { instru_ischeck[46, 6] = true; iscon = true; address_ischeck[46] = true; }
            else { instru_ischeck[46, 6] = false; }
            if (channel8.address46.cha_8.IsChecked == true)
            { instru_ischeck[46, 7] = true; iscon = true; address_ischeck[46] = true; }
            else { instru_ischeck[46, 7] = false; }
            // address47 maps to row 47, the end of the third quarter of the groups. Example: with
            // only cha_8 checked, cell [47, 7] is true and cells [47, 0] to [47, 6] are false.
            // After this group 384 of the 512 cells, 48 rows × 8, have been written.
            if (channel8.address47.cha_1.IsChecked == true)
            { instru_ischeck[47, 0] = true; iscon = true; address_ischeck[47] = true; }
            else { instru_ischeck[47, 0] = false; }
            if (channel8.address47.cha_2.IsChecked == true)
            { instru_ischeck[47, 1] = true; iscon = true; address_ischeck[47] = true; }
            else { instru_ischeck[47, 1] = false; }
            if (channel8.address47.cha_3.IsChecked == true)
            { instru_ischeck[47, 2] = true; iscon = true; address_ischeck[47] = true; }
            else { instru_ischeck[47, 2] = false; }
            if (channel8.address47.cha_4.IsChecked == true)
            { instru_ischeck[47, 3] = true; iscon = true; address_ischeck[47] = true; }
            else { instru_ischeck[47, 3] = false; }
            if (channel8.address47.cha_5.IsChecked == true)
            { instru_ischeck[47, 4] = true; iscon = true; address_ischeck[47] = true; }
            else { instru_ischeck[47, 4] = false; }
            if (channel8.address47.cha_6.IsChecked == true)
            { instru_ischeck[47, 5] = true; iscon = true; address_ischeck[47] = true; }
            else { instru_ischeck[47, 5] = false; }
            if (channel8.address47.cha_7.IsChecked == true)
            { instru_ischeck[47, 6] = true; iscon = true; address_ischeck[47] = true; }
            else { instru_ischeck[47, 6] = false; }
            if (channel8.address47.cha_8.IsChecked == true)
            { instru_ischeck[47, 7] = true; iscon = true; address_ischeck[47] = true; }
            else { instru_ischeck[47, 7] = false; }
            // address48 starts row 48 and the last quarter of the groups, checkboxes 385 to 392 of
            // the scan (48 × 8 + 1 = 385). Example: with cha_1 and cha_5 checked, cells [48, 0]
            // and [48, 4] are true and the other six are false. address_ischeck[48] and iscon
            // become true.
            if (channel8.address48.cha_1.IsChecked == true)
            { instru_ischeck[48, 0] = true; iscon = true; address_ischeck[48] = true; }
            else { instru_ischeck[48, 0] = false; }
            if (channel8.address48.cha_2.IsChecked == true)
            { instru_ischeck[48, 1] = true; iscon = true; address_ischeck[48] = true; }
            else { instru_ischeck[48, 1] = false; }
            if (channel8.address48.cha_3.IsChecked == true)
            { instru_ischeck[48, 2] = true; iscon = true; address_ischeck[48] = true; }
            else { instru_ischeck[48, 2] = false; }
            if (channel8.address48.cha_4.IsChecked == true)
            { instru_ischeck[48, 3] = true; iscon = true; address_ischeck[48] = true; }
            else { instru_ischeck[48, 3] = false; }
            if (channel8.address48.cha_5.IsChecked == true)
            { instru_ischeck[48, 4] = true; iscon = true; address_ischeck[48] = true; }
            else { instru_ischeck[48, 4] = false; }
            if (channel8.address48.cha_6.IsChecked == true)
            { instru_ischeck[48, 5] = true; iscon = true; address_ischeck[48] = true; }
            else { instru_ischeck[48, 5] = false; }
            if (channel8.address48.cha_7.IsChecked == true)
            { instru_ischeck[48, 6] = true; iscon = true; address_ischeck[48] = true; }
            else { instru_ischeck[48, 6] = false; }
            if (channel8.address48.cha_8.IsChecked == true)
            { instru_ischeck[48, 7] = true; iscon = true; address_ischeck[48] = true; }
            else { instru_ischeck[48, 7] = false; }
            // address49 goes to row 49. Example: with nothing in this group checked and one box
            // checked in row 3, iscon is already true from row 3. It stays true here while the
            // eight cells of row 49 are all written false.
            if (channel8.address49.cha_1.IsChecked == true)
            { instru_ischeck[49, 0] = true; iscon = true; address_ischeck[49] = true; }
            else { instru_ischeck[49, 0] = false; }
            if (channel8.address49.cha_2.IsChecked == true)
            { instru_ischeck[49, 1] = true; iscon = true; address_ischeck[49] = true; }
            else { instru_ischeck[49, 1] = false; }
            if (channel8.address49.cha_3.IsChecked == true)
            { instru_ischeck[49, 2] = true; iscon = true; address_ischeck[49] = true; }
            else { instru_ischeck[49, 2] = false; }
            if (channel8.address49.cha_4.IsChecked == true)
            { instru_ischeck[49, 3] = true; iscon = true; address_ischeck[49] = true; }
            else { instru_ischeck[49, 3] = false; }
            if (channel8.address49.cha_5.IsChecked == true)
            { instru_ischeck[49, 4] = true; iscon = true; address_ischeck[49] = true; }
            else { instru_ischeck[49, 4] = false; }
            if (channel8.address49.cha_6.IsChecked == true)
            { instru_ischeck[49, 5] = true; iscon = true; address_ischeck[49] = true; }
            else { instru_ischeck[49, 5] = false; }
            if (channel8.address49.cha_7.IsChecked == true)
            { instru_ischeck[49, 6] = true; iscon = true; address_ischeck[49] = true; }
            else { instru_ischeck[49, 6] = false; }
            if (channel8.address49.cha_8.IsChecked == true)
            { instru_ischeck[49, 7] = true; iscon = true; address_ischeck[49] = true; }
            else { instru_ischeck[49, 7] = false; }
            // address50 maps to row 50. Example: with cha_2, cha_3 and cha_4 checked, cells [50,
            // 1], [50, 2] and [50, 3] are true. Cells [50, 0] and [50, 4] to [50, 7] are false,
            // and address_ischeck[50] becomes true.
            if (channel8.address50.cha_1.IsChecked == true)
            { instru_ischeck[50, 0] = true; iscon = true; address_ischeck[50] = true; }
            else { instru_ischeck[50, 0] = false; }
            if (channel8.address50.cha_2.IsChecked == true)
            { instru_ischeck[50, 1] = true; iscon = true; address_ischeck[50] = true; }
            else { instru_ischeck[50, 1] = false; }
            if (channel8.address50.cha_3.IsChecked == true)
            { instru_ischeck[50, 2] = true; iscon = true; address_ischeck[50] = true; }
            else { instru_ischeck[50, 2] = false; }
            if (channel8.address50.cha_4.IsChecked == true)
            { instru_ischeck[50, 3] = true; iscon = true; address_ischeck[50] = true; }
            else { instru_ischeck[50, 3] = false; }
            if (channel8.address50.cha_5.IsChecked == true)
            { instru_ischeck[50, 4] = true; iscon = true; address_ischeck[50] = true; }
            else { instru_ischeck[50, 4] = false; }
            if (channel8.address50.cha_6.IsChecked == true)
            { instru_ischeck[50, 5] = true; iscon = true; address_ischeck[50] = true; }
            else { instru_ischeck[50, 5] = false; }
            if (channel8.address50.cha_7.IsChecked == true)
            { instru_ischeck[50, 6] = true; iscon = true; address_ischeck[50] = true; }
            else { instru_ischeck[50, 6] = false; }
            if (channel8.address50.cha_8.IsChecked == true)
            { instru_ischeck[50, 7] = true; iscon = true; address_ischeck[50] = true; }
            else { instru_ischeck[50, 7] = false; }
            // address51 fills row 51, checkboxes 409 to 416 of the scan (51 × 8 + 1 = 409).
            // Example: with only cha_6 checked, cell [51, 5] is true and the rest of the row is
            // false. address_ischeck[51] becomes true, and no other group's flag is touched.
            if (channel8.address51.cha_1.IsChecked == true)
            { instru_ischeck[51, 0] = true; iscon = true; address_ischeck[51] = true; }
            else { instru_ischeck[51, 0] = false; }
            if (channel8.address51.cha_2.IsChecked == true)
            { instru_ischeck[51, 1] = true; iscon = true; address_ischeck[51] = true; }
            else { instru_ischeck[51, 1] = false; }
            if (channel8.address51.cha_3.IsChecked == true)
            { instru_ischeck[51, 2] = true; iscon = true; address_ischeck[51] = true; }
            else { instru_ischeck[51, 2] = false; }
            if (channel8.address51.cha_4.IsChecked == true)
            { instru_ischeck[51, 3] = true; iscon = true; address_ischeck[51] = true; }
            else { instru_ischeck[51, 3] = false; }
            if (channel8.address51.cha_5.IsChecked == true)
            { instru_ischeck[51, 4] = true; iscon = true; address_ischeck[51] = true; }
            else { instru_ischeck[51, 4] = false; }
            if (channel8.address51.cha_6.IsChecked == true)
            { instru_ischeck[51, 5] = true; iscon = true; address_ischeck[51] = true; }
            else { instru_ischeck[51, 5] = false; }
            if (channel8.address51.cha_7.IsChecked == true)
            { instru_ischeck[51, 6] = true; iscon = true; address_ischeck[51] = true; }
            else { instru_ischeck[51, 6] = false; }
            if (channel8.address51.cha_8.IsChecked == true)
            { instru_ischeck[51, 7] = true; iscon = true; address_ischeck[51] = true; }
            else { instru_ischeck[51, 7] = false; }
            // address52 goes to row 52. After this group 53 rows, 424 cells, are done. Example:
            // with cha_7 null and cha_8 checked, cell [52, 6] is false and cell [52, 7] is true.
            // address_ischeck[52] becomes true because of cha_8.
            if (channel8.address52.cha_1.IsChecked == true)
            { instru_ischeck[52, 0] = true; iscon = true; address_ischeck[52] = true; }
            else { instru_ischeck[52, 0] = false; }
            if (channel8.address52.cha_2.IsChecked == true)
            { instru_ischeck[52, 1] = true; iscon = true; address_ischeck[52] = true; }
            else { instru_ischeck[52, 1] = false; }
            if (channel8.address52.cha_3.IsChecked == true)
            { instru_ischeck[52, 2] = true; iscon = true; address_ischeck[52] = true; }
            else { instru_ischeck[52, 2] = false; }
            if (channel8.address52.cha_4.IsChecked == true)
            { instru_ischeck[52, 3] = true; iscon = true; address_ischeck[52] = true; }
            else { instru_ischeck[52, 3] = false; }
            if (channel8.address52.cha_5.IsChecked == true)
            { instru_ischeck[52, 4] = true; iscon = true; address_ischeck[52] = true; }
            else { instru_ischeck[52, 4] = false; }
            if (channel8.address52.cha_6.IsChecked == true)
            { instru_ischeck[52, 5] = true; iscon = true; address_ischeck[52] = true; }
            else { instru_ischeck[52, 5] = false; }
            if (channel8.address52.cha_7.IsChecked == true)
            { instru_ischeck[52, 6] = true; iscon = true; address_ischeck[52] = true; }
            else { instru_ischeck[52, 6] = false; }
            if (channel8.address52.cha_8.IsChecked == true)
            { instru_ischeck[52, 7] = true; iscon = true; address_ischeck[52] = true; }
            else { instru_ischeck[52, 7] = false; }
            // address53 maps to row 53. Example: with the group fully unchecked, cells [53, 0] to
            // [53, 7] are false. If every group so far was also empty, iscon is still false after
            // 432 of the 512 tests (54 × 8).
            if (channel8.address53.cha_1.IsChecked == true)
            { instru_ischeck[53, 0] = true; iscon = true; address_ischeck[53] = true; }
            else { instru_ischeck[53, 0] = false; }
            if (channel8.address53.cha_2.IsChecked == true)
            { instru_ischeck[53, 1] = true; iscon = true; address_ischeck[53] = true; }
            else { instru_ischeck[53, 1] = false; }
            if (channel8.address53.cha_3.IsChecked == true)
            { instru_ischeck[53, 2] = true; iscon = true; address_ischeck[53] = true; }
            else { instru_ischeck[53, 2] = false; }
            if (channel8.address53.cha_4.IsChecked == true)
            { instru_ischeck[53, 3] = true; iscon = true; address_ischeck[53] = true; }
            else { instru_ischeck[53, 3] = false; }
            if (channel8.address53.cha_5.IsChecked == true)
            { instru_ischeck[53, 4] = true; iscon = true; address_ischeck[53] = true; }
            else { instru_ischeck[53, 4] = false; }
            if (channel8.address53.cha_6.IsChecked == true)
            { instru_ischeck[53, 5] = true; iscon = true; address_ischeck[53] = true; }
            else { instru_ischeck[53, 5] = false; }
            if (channel8.address53.cha_7.IsChecked == true)
            { instru_ischeck[53, 6] = true; iscon = true; address_ischeck[53] = true; }
            else { instru_ischeck[53, 6] = false; }
            if (channel8.address53.cha_8.IsChecked == true)
            { instru_ischeck[53, 7] = true; iscon = true; address_ischeck[53] = true; }
            else { instru_ischeck[53, 7] = false; }
            // address54 fills row 54, checkboxes 433 to 440 of the scan (54 × 8 + 1 = 433).
            // Example: with cha_1, cha_4 and cha_8 checked, cells [54, 0], [54, 3] and [54, 7] are
            // true and the other five are false. address_ischeck[54] becomes true.
            if (channel8.address54.cha_1.IsChecked == true)
            { instru_ischeck[54, 0] = true; iscon = true; address_ischeck[54] = true; }
            else { instru_ischeck[54, 0] = false; }
            if (channel8.address54.cha_2.IsChecked == true)
            { instru_ischeck[54, 1] = true; iscon = true; address_ischeck[54] = true; }
            else { instru_ischeck[54, 1] = false; }
            if (channel8.address54.cha_3.IsChecked == true)
            { instru_ischeck[54, 2] = true; iscon = true; address_ischeck[54] = true; }
            else { instru_ischeck[54, 2] = false; }
            if (channel8.address54.cha_4.IsChecked == true)
            { instru_ischeck[54, 3] = true; iscon = true; address_ischeck[54] = true; }
            else { instru_ischeck[54, 3] = false; }
            if (channel8.address54.cha_5.IsChecked == true)
            { instru_ischeck[54, 4] = true; iscon = true; address_ischeck[54] = true; }
            else { instru_ischeck[54, 4] = false; }
            if (channel8.address54.cha_6.IsChecked == true)
            { instru_ischeck[54, 5] = true; iscon = true; address_ischeck[54] = true; }
            else { instru_ischeck[54, 5] = false; }
            if (channel8.address54.cha_7.IsChecked == true)
            { instru_ischeck[54, 6] = true; iscon = true; address_ischeck[54] = true; }
            else { instru_ischeck[54, 6] = false; }
            if (channel8.address54.cha_8.IsChecked == true)
            { instru_ischeck[54, 7] = true; iscon = true; address_ischeck[54] = true; }
            else { instru_ischeck[54, 7] = false; }
            // address55 goes to row 55. Example: with only cha_5 checked, cell [55, 4] is true and
            // the other seven cells of the row are false. address_ischeck[55] and iscon become
            // true, the same effect any single checked box in the group would have.
            if (channel8.address55.cha_1.IsChecked == true)
            { instru_ischeck[55, 0] = true; iscon = true; address_ischeck[55] = true; }
            else { instru_ischeck[55, 0] = false; }
            if (channel8.address55.cha_2.IsChecked == true)
            { instru_ischeck[55, 1] = true; iscon = true; address_ischeck[55] = true; }
            else { instru_ischeck[55, 1] = false; }
            if (channel8.address55.cha_3.IsChecked == true)
            { instru_ischeck[55, 2] = true; iscon = true; address_ischeck[55] = true; }
            else { instru_ischeck[55, 2] = false; }
            if (channel8.address55.cha_4.IsChecked == true)
            { instru_ischeck[55, 3] = true; iscon = true; address_ischeck[55] = true; }
            else { instru_ischeck[55, 3] = false; }
            if (channel8.address55.cha_5.IsChecked == true)
            { instru_ischeck[55, 4] = true; iscon = true; address_ischeck[55] = true; }
            else { instru_ischeck[55, 4] = false; }
            if (channel8.address55.cha_6.IsChecked == true)
            { instru_ischeck[55, 5] = true; iscon = true; address_ischeck[55] = true; }
            else { instru_ischeck[55, 5] = false; }
            if (channel8.address55.cha_7.IsChecked == true)
            { instru_ischeck[55, 6] = true; iscon = true; address_ischeck[55] = true; }
            else { instru_ischeck[55, 6] = false; }
            if (channel8.address55.cha_8.IsChecked == true)
            { instru_ischeck[55, 7] = true; iscon = true; address_ischeck[55] = true; }
            else { instru_ischeck[55, 7] = false; }
            // address56 maps to row 56. After this group 57 rows, 456 cells, are done. Example:
            // with cha_2 and cha_8 checked, cells [56, 1] and [56, 7] are true, and cells [56, 0]
            // and [56, 2] to [56, 6] are false.
            if (channel8.address56.cha_1.IsChecked == true)
            { instru_ischeck[56, 0] = true; iscon = true; address_ischeck[56] = true; }
            else { instru_ischeck[56, 0] = false; }
            if (channel8.address56.cha_2.IsChecked == true)
            { instru_ischeck[56, 1] = true; iscon = true; address_ischeck[56] = true; }
            else { instru_ischeck[56, 1] = false; }
            if (channel8.address56.cha_3.IsChecked == true)
            { instru_ischeck[56, 2] = true; iscon = true; address_ischeck[56] = true; }
            else { instru_ischeck[56, 2] = false; }
            if (channel8.address56.cha_4.IsChecked == true)
            { instru_ischeck[56, 3] = true; iscon = true; address_ischeck[56] = true; }
            else { instru_ischeck[56, 3] = false; }
            if (channel8.address56.cha_5.IsChecked == true)
            { instru_ischeck[56, 4] = true; iscon = true; address_ischeck[56] = true; }
            else { instru_ischeck[56, 4] = false; }
            if (channel8.address56.cha_6.IsChecked == true)
            { instru_ischeck[56, 5] = true; iscon = true; address_ischeck[56] = true; }
            else { instru_ischeck[56, 5] = false; }
            if (channel8.address56.cha_7.IsChecked == true)
            { instru_ischeck[56, 6] = true; iscon = true; address_ischeck[56] = true; }
            else { instru_ischeck[56, 6] = false; }
            if (channel8.address56.cha_8.IsChecked == true)
            { instru_ischeck[56, 7] = true; iscon = true; address_ischeck[56] = true; }
            else { instru_ischeck[56, 7] = false; }
            // address57 fills row 57, checkboxes 457 to 464 of the scan (57 × 8 + 1 = 457). If
            // instru_ischeck had fewer than 58 rows, the first test here would throw whatever its
            // box state, because both of its branches write row 57.
            if (channel8.address57.cha_1.IsChecked == true)
            { instru_ischeck[57, 0] = true; iscon = true; address_ischeck[57] = true; }
            else { instru_ischeck[57, 0] = false; }
            if (channel8.address57.cha_2.IsChecked == true)
            { instru_ischeck[57, 1] = true; iscon = true; address_ischeck[57] = true; }
            else { instru_ischeck[57, 1] = false; }
            if (channel8.address57.cha_3.IsChecked == true)
            { instru_ischeck[57, 2] = true; iscon = true; address_ischeck[57] = true; }
            else { instru_ischeck[57, 2] = false; }
            if (channel8.address57.cha_4.IsChecked == true)
            { instru_ischeck[57, 3] = true; iscon = true; address_ischeck[57] = true; }
            else { instru_ischeck[57, 3] = false; }
            if (channel8.address57.cha_5.IsChecked == true)
            { instru_ischeck[57, 4] = true; iscon = true; address_ischeck[57] = true; }
            else { instru_ischeck[57, 4] = false; }
            if (channel8.address57.cha_6.IsChecked == true)
            { instru_ischeck[57, 5] = true; iscon = true; address_ischeck[57] = true; }
            else { instru_ischeck[57, 5] = false; }
            if (channel8.address57.cha_7.IsChecked == true)
            { instru_ischeck[57, 6] = true; iscon = true; address_ischeck[57] = true; }
            else { instru_ischeck[57, 6] = false; }
            if (channel8.address57.cha_8.IsChecked == true)
            { instru_ischeck[57, 7] = true; iscon = true; address_ischeck[57] = true; }
            else { instru_ischeck[57, 7] = false; }
            // address58 goes to row 58. Example: with cha_3 checked and all seven other boxes in
            // the null state, cell [58, 2] is true and the seven other cells are false.
            // address_ischeck[58] becomes true.
            if (channel8.address58.cha_1.IsChecked == true)
            { instru_ischeck[58, 0] = true; iscon = true; address_ischeck[58] = true; }
            else { instru_ischeck[58, 0] = false; }
            if (channel8.address58.cha_2.IsChecked == true)
            { instru_ischeck[58, 1] = true; iscon = true; address_ischeck[58] = true; }
            else { instru_ischeck[58, 1] = false; }
            if (channel8.address58.cha_3.IsChecked == true)
            { instru_ischeck[58, 2] = true; iscon = true; address_ischeck[58] = true; }
            else { instru_ischeck[58, 2] = false; }
            if (channel8.address58.cha_4.IsChecked == true)
            { instru_ischeck[58, 3] = true; iscon = true; address_ischeck[58] = true; }
            else { instru_ischeck[58, 3] = false; }
            if (channel8.address58.cha_5.IsChecked == true)
            { instru_ischeck[58, 4] = true; iscon = true; address_ischeck[58] = true; }
            else { instru_ischeck[58, 4] = false; }
            if (channel8.address58.cha_6.IsChecked == true)
            { instru_ischeck[58, 5] = true; iscon = true; address_ischeck[58] = true; }
            else { instru_ischeck[58, 5] = false; }
            if (channel8.address58.cha_7.IsChecked == true)
            { instru_ischeck[58, 6] = true; iscon = true; address_ischeck[58] = true; }
            else { instru_ischeck[58, 6] = false; }
            if (channel8.address58.cha_8.IsChecked == true)
            { instru_ischeck[58, 7] = true; iscon = true; address_ischeck[58] = true; }
            else { instru_ischeck[58, 7] = false; }
            // address59 maps to row 59. Example: with cha_1 to cha_8 all checked, row 59 becomes
            // all true, and address_ischeck[59] and iscon become true. This group covers
            // checkboxes 473 to 480 of the scan (59 × 8 + 1 = 473).
            if (channel8.address59.cha_1.IsChecked == true)
            { instru_ischeck[59, 0] = true; iscon = true; address_ischeck[59] = true; }
            else { instru_ischeck[59, 0] = false; }
            if (channel8.address59.cha_2.IsChecked == true)
            { instru_ischeck[59, 1] = true; iscon = true; address_ischeck[59] = true; }
            else { instru_ischeck[59, 1] = false; }
            if (channel8.address59.cha_3.IsChecked == true)
            { instru_ischeck[59, 2] = true; iscon = true; address_ischeck[59] = true; }
            else { instru_ischeck[59, 2] = false; }
            if (channel8.address59.cha_4.IsChecked == true)
            { instru_ischeck[59, 3] = true; iscon = true; address_ischeck[59] = true; }
            else { instru_ischeck[59, 3] = false; }
            if (channel8.address59.cha_5.IsChecked == true)
            { instru_ischeck[59, 4] = true; iscon = true; address_ischeck[59] = true; }
            else { instru_ischeck[59, 4] = false; }
            if (channel8.address59.cha_6.IsChecked == true)
            { instru_ischeck[59, 5] = true; iscon = true; address_ischeck[59] = true; }
            else { instru_ischeck[59, 5] = false; }
            if (channel8.address59.cha_7.IsChecked == true)
            { instru_ischeck[59, 6] = true; iscon = true; address_ischeck[59] = true; }
            else { instru_ischeck[59, 6] = false; }
            if (channel8.address59.cha_8.IsChecked == true)
            { instru_ischeck[59, 7] = true; iscon = true; address_ischeck[59] = true; }
            else { instru_ischeck[59, 7] = false; }
            // address60 fills row 60. After this group 61 rows, 488 cells, are done. Example: with
            // only cha_4 checked, cell [60, 3] is true and the other seven cells of row 60 are
            // false. address_ischeck[60] becomes true.
            if (channel8.address60.cha_1.IsChecked == true)
            { instru_ischeck[60, 0] = true; iscon = true; address_ischeck[60] = true; }
            else { instru_ischeck[60, 0] = false; }
            if (channel8.address60.cha_2.IsChecked == true)
            { instru_ischeck[60, 1] = true; iscon = true; address_ischeck[60] = true; }
            else { instru_ischeck[60, 1] = false; }
            if (channel8.address60.cha_3.IsChecked == true)
            { instru_ischeck[60, 2] = true; iscon = true; address_ischeck[60] = true; }
            else { instru_ischeck[60, 2] = false; }
            if (channel8.address60.cha_4.IsChecked == true)
            { instru_ischeck[60, 3] = true; iscon = true; address_ischeck[60] = true; }
            else { instru_ischeck[60, 3] = false; }
            if (channel8.address60.cha_5.IsChecked == true)
            { instru_ischeck[60, 4] = true; iscon = true; address_ischeck[60] = true; }
            else { instru_ischeck[60, 4] = false; }
            if (channel8.address60.cha_6.IsChecked == true)
            { instru_ischeck[60, 5] = true; iscon = true; address_ischeck[60] = true; }
            else { instru_ischeck[60, 5] = false; }
            if (channel8.address60.cha_7.IsChecked == true)
            { instru_ischeck[60, 6] = true; iscon = true; address_ischeck[60] = true; }
            else { instru_ischeck[60, 6] = false; }
            if (channel8.address60.cha_8.IsChecked == true)
            { instru_ischeck[60, 7] = true; iscon = true; address_ischeck[60] = true; }
            else { instru_ischeck[60, 7] = false; }
            // address61 goes to row 61, checkboxes 489 to 496 of the scan (61 × 8 + 1 = 489).
            // Example: with cha_6 and cha_7 checked, cells [61, 5] and [61, 6] are true and the
            // other six are false. address_ischeck[61] and iscon are true.
            if (channel8.address61.cha_1.IsChecked == true)
            { instru_ischeck[61, 0] = true; iscon = true; address_ischeck[61] = true; }
            else { instru_ischeck[61, 0] = false; }
            if (channel8.address61.cha_2.IsChecked == true)
            { instru_ischeck[61, 1] = true; iscon = true; address_ischeck[61] = true; }
            else { instru_ischeck[61, 1] = false; }
            if (channel8.address61.cha_3.IsChecked == true)
            { instru_ischeck[61, 2] = true; iscon = true; address_ischeck[61] = true; }
            else { instru_ischeck[61, 2] = false; }
            if (channel8.address61.cha_4.IsChecked == true)
            { instru_ischeck[61, 3] = true; iscon = true; address_ischeck[61] = true; }
            else { instru_ischeck[61, 3] = false; }
            if (channel8.address61.cha_5.IsChecked == true)
            { instru_ischeck[61, 4] = true; iscon = true; address_ischeck[61] = true; }
            else { instru_ischeck[61, 4] = false; }
            if (channel8.address61.cha_6.IsChecked == true)
            { instru_ischeck[61, 5] = true; iscon = true; address_ischeck[61] = true; }
            else { instru_ischeck[61, 5] = false; }
            if (channel8.address61.cha_7.IsChecked == true)
            { instru_ischeck[61, 6] = true; iscon = true; address_ischeck[61] = true; }
            else { instru_ischeck[61, 6] = false; }
            if (channel8.address61.cha_8.IsChecked == true)
            { instru_ischeck[61, 7] = true; iscon = true; address_ischeck[61] = true; }
            else { instru_ischeck[61, 7] = false; }
            // address62 maps to row 62. Example: with nothing checked in this group, row 62 is
            // written all false and address_ischeck[62] is not written. Only the final group,
            // address63, remains after this one to raise iscon if it is still false.
            if (channel8.address62.cha_1.IsChecked == true)
            { instru_ischeck[62, 0] = true; iscon = true; address_ischeck[62] = true; }
            else { instru_ischeck[62, 0] = false; }
            if (channel8.address62.cha_2.IsChecked == true)
            { instru_ischeck[62, 1] = true; iscon = true; address_ischeck[62] = true; }
            else { instru_ischeck[62, 1] = false; }
            if (channel8.address62.cha_3.IsChecked == true)
            { instru_ischeck[62, 2] = true; iscon = true; address_ischeck[62] = true; }
            else { instru_ischeck[62, 2] = false; }
            if (channel8.address62.cha_4.IsChecked == true)
            { instru_ischeck[62, 3] = true; iscon = true; address_ischeck[62] = true; }
            else { instru_ischeck[62, 3] = false; }
            if (channel8.address62.cha_5.IsChecked == true)
            { instru_ischeck[62, 4] = true; iscon = true; address_ischeck[62] = true; }
            else { instru_ischeck[62, 4] = false; }
            if (channel8.address62.cha_6.IsChecked == true)
            { instru_ischeck[62, 5] = true; iscon = true; address_ischeck[62] = true; }
            else { instru_ischeck[62, 5] = false; }
            if (channel8.address62.cha_7.IsChecked == true)
            { instru_ischeck[62, 6] = true; iscon = true; address_ischeck[62] = true; }
            else { instru_ischeck[62, 6] = false; }
            if (channel8.address62.cha_8.IsChecked == true)
            { instru_ischeck[62, 7] = true; iscon = true; address_ischeck[62] = true; }
            else { instru_ischeck[62, 7] = false; }
            // address63 fills row 63, the last row, covering checkboxes 505 to 512 of the scan (63
            // × 8 + 1 = 505). The first index therefore ranges from 0 to 63 across the method, so
            // instru_ischeck needs at least 64 rows and address_ischeck at least 64 elements.
            // Example: with only cha_1 checked here, cell [63, 0] is true and address_ischeck[63]
            // is true.
            if (channel8.address63.cha_1.IsChecked == true)
            { instru_ischeck[63, 0] = true; iscon = true; address_ischeck[63] = true; }
            else { instru_ischeck[63, 0] = false; }
            if (channel8.address63.cha_2.IsChecked == true)
            { instru_ischeck[63, 1] = true; iscon = true; address_ischeck[63] = true; }
            else { instru_ischeck[63, 1] = false; }
            if (channel8.address63.cha_3.IsChecked == true)
            { instru_ischeck[63, 2] = true; iscon = true; address_ischeck[63] = true; }
            else { instru_ischeck[63, 2] = false; }
            if (channel8.address63.cha_4.IsChecked == true)
            { instru_ischeck[63, 3] = true; iscon = true; address_ischeck[63] = true; }
            else { instru_ischeck[63, 3] = false; }
            if (channel8.address63.cha_5.IsChecked == true)
            { instru_ischeck[63, 4] = true; iscon = true; address_ischeck[63] = true; }
            else { instru_ischeck[63, 4] = false; }
            if (channel8.address63.cha_6.IsChecked == true)
            { instru_ischeck[63, 5] = true; iscon = true; address_ischeck[63] = true; }
            else { instru_ischeck[63, 5] = false; }
            if (channel8.address63.cha_7.IsChecked == true)
            { instru_ischeck[63, 6] = true; iscon = true; address_ischeck[63] = true; }
            else { instru_ischeck[63, 6] = false; }
            // This is the 512th and final test, for cha_8 of address63 and cell [63, 7]. When it
            // finishes, every cell of rows 0 to 63, columns 0 to 7, has been written. iscon is
            // true exactly when at least one of the 512 boxes read as true on this call.
            if (channel8.address63.cha_8.IsChecked == true)
            { instru_ischeck[63, 7] = true; iscon = true; address_ischeck[63] = true; }
            else { instru_ischeck[63, 7] = false; }
        }
    }
}
