/*
 * Copies the tick state of a grid of checkboxes on channel2 into the page's selection arrays.
 * CheckedItem2 walks 64 address groups, address0 through address63, each with two boxes, cha_1 and
 * cha_2. It writes each box into instru_ischeck[row, column], where the row equals the address
 * digit and the column is 0 for cha_1 or 1 for cha_2. Along the way it raises address_ischeck for
 * any row with a ticked box, and it sets iscon when at least one of the 128 boxes is ticked. These
 * fields are shared with the rest of the partial class, so callers read them after the call
 * returns.
 */
namespace UpperComputer.Pages
{
    /// <summary>
    /// 通道选择设置
    /// </summary>
    public partial class instru_choose : BasePage
    {
        /// <summary>
        /// Takes no input and returns nothing, so its whole result lands in iscon, instru_ischeck
        /// and address_ischeck. The 128 blocks below do not depend on each other, so their order
        /// matters only for where the method stops if it throws. A null control, or an array
        /// shorter than 64 rows or 2 columns, raises an exception partway through, leaving earlier
        /// rows already updated and later rows as they were.
        /// </summary>
        private void CheckedItem2()
        {
            // iscon is cleared first because the blocks below can only ever set it to true.
            // Without this reset, a box ticked on a previous call would keep iscon true after
            // every box had been unticked. For example, a call with none of the 128 boxes ticked
            // leaves iscon false.
            iscon = false;
            // Comparing with == true sends every other state to the else branch. An unticked box,
            // and an indeterminate null state if the control allows one, both count as not
            // selected.
            if (channel2.address0.cha_1.IsChecked == true)
            {
                // Row index 0 comes from address0 and column index 0 from cha_1. The same pattern
                // repeats in every block, so after a full pass instru_ischeck[N, 0] mirrors
                // channel2.addressN.cha_1 and [N, 1] mirrors cha_2.
                instru_ischeck[0, 0] = true;
                // Setting iscon here and in every other true branch makes it an OR over all boxes.
                // Later unticked boxes never pull it back to false.
                iscon = true;
                // This method only ever sets address_ischeck to true and never clears it. A row
                // raised on an earlier call therefore stays true even when both of its boxes are
                // now unticked. A per-address flag that reflects only the current boxes depends on
                // the array being cleared before this call.
                address_ischeck[0] = true;
            }
            else
            {
                // The else branch writes false explicitly, so every instru_ischeck cell in rows 0
                // to 63 and columns 0 and 1 is overwritten on each call, unlike address_ischeck.
                instru_ischeck[0, 0] = false;
            }
            // cha_2 is tested on its own rather than in an else-if, so both boxes of one address
            // can be selected together. With both ticked, row 0 becomes {true, true} and
            // address_ischeck[0] is written true twice, which has no further effect.
            if (channel2.address0.cha_2.IsChecked == true)
            {
                instru_ischeck[0, 1] = true;
                iscon = true;
                address_ischeck[0] = true;
            }
            else
            {
                // Worked case for address0: only cha_1 ticked gives row 0 = {true, false}, and
                // only cha_2 ticked gives {false, true}. Neither ticked gives {false, false}, with
                // address_ischeck[0] left at whatever value it held before.
                instru_ischeck[0, 1] = false;
            }

            // address1 feeds row 1. The digit in each control name has to match the literal row
            // index in its block. If a control were renamed, or an index edited in only one place,
            // that box's state would land in another address's row.
            if (channel2.address1.cha_1.IsChecked == true)
            {
                instru_ischeck[1, 0] = true;
                iscon = true;
                address_ischeck[1] = true;
            }
            else
            {
                instru_ischeck[1, 0] = false;
            }
            // Example across rows: with only address0.cha_1 and address1.cha_2 ticked, rows 0 and
            // 1 read {true, false} and {false, true}. iscon is true, and address_ischeck[0] and
            // [1] are true.
            if (channel2.address1.cha_2.IsChecked == true)
            {
                instru_ischeck[1, 1] = true;
                iscon = true;
                address_ischeck[1] = true;
            }
            else
            {
                instru_ischeck[1, 1] = false;
            }

            // From address2 onward the blocks follow the same rule with only the row number
            // changing. Each row is touched only by its own two blocks, so no block reads a value
            // another block wrote.
            if (channel2.address2.cha_1.IsChecked == true)
            {
                instru_ischeck[2, 0] = true;
                iscon = true;
                address_ischeck[2] = true;
            }
            else
            {
                instru_ischeck[2, 0] = false;
            }
            if (channel2.address2.cha_2.IsChecked == true)
            {
                instru_ischeck[2, 1] = true;
                iscon = true;
                address_ischeck[2] = true;
            }
            else
            {
                instru_ischeck[2, 1] = false;
            }

            // Row 3: with neither box of address3 ticked, both cells become false. iscon keeps any
            // true value set by rows 0 to 2, because only the true branches touch it.
            if (channel2.address3.cha_1.IsChecked == true)
            {
                instru_ischeck[3, 0] = true;
                iscon = true;
                address_ischeck[3] = true;
            }
            else
            {
                instru_ischeck[3, 0] = false;
            }
            if (channel2.address3.cha_2.IsChecked == true)
            {
                instru_ischeck[3, 1] = true;
                iscon = true;
                address_ischeck[3] = true;
            }
            else
            {
                instru_ischeck[3, 1] = false;
            }

            // Rows 0 to 4 account for 10 of the 128 box reads, and each read produces exactly one
            // write to instru_ischeck.
            if (channel2.address4.cha_1.IsChecked == true)
            {
                instru_ischeck[4, 0] = true;
                iscon = true;
                address_ischeck[4] = true;
            }
            else
            {
                instru_ischeck[4, 0] = false;
            }
            if (channel2.address4.cha_2.IsChecked == true)
            {
                instru_ischeck[4, 1] = true;
                iscon = true;
                address_ischeck[4] = true;
            }
            else
            {
                instru_ischeck[4, 1] = false;
            }

            // Row 5 example: if address5.cha_2 is the only ticked box among all 64 addresses, the
            // call leaves instru_ischeck[5, 1] true and the other 127 cells false. iscon ends true
            // and address_ischeck[5] true.
            if (channel2.address5.cha_1.IsChecked == true)
            {
                instru_ischeck[5, 0] = true;
                iscon = true;
                address_ischeck[5] = true;
            }
            else
            {
                instru_ischeck[5, 0] = false;
            }
            if (channel2.address5.cha_2.IsChecked == true)
            {
                instru_ischeck[5, 1] = true;
                iscon = true;
                address_ischeck[5] = true;
            }
            else
            {
                instru_ischeck[5, 1] = false;
            }

            // address6 fills row 6. The second index never exceeds 1, so instru_ischeck needs only
            // two columns, but it needs at least 64 rows for this method to reach its end.
            if (channel2.address6.cha_1.IsChecked == true)
            {
                instru_ischeck[6, 0] = true;
                iscon = true;
                address_ischeck[6] = true;
            }
            else
            {
                instru_ischeck[6, 0] = false;
            }
            if (channel2.address6.cha_2.IsChecked == true)
            {
                instru_ischeck[6, 1] = true;
                iscon = true;
                address_ischeck[6] = true;
            }
            else
            {
                instru_ischeck[6, 1] = false;
            }

            // Row 7: ticking only cha_1 here sets iscon and address_ischeck[7] exactly as ticking
            // only cha_2 would. address_ischeck records that some box of the address is ticked,
            // not which one.
            if (channel2.address7.cha_1.IsChecked == true)
            {
                instru_ischeck[7, 0] = true;
                iscon = true;
                address_ischeck[7] = true;
            }
            else
            {
                instru_ischeck[7, 0] = false;
            }
            if (channel2.address7.cha_2.IsChecked == true)
            {
                instru_ischeck[7, 1] = true;
                iscon = true;
                address_ischeck[7] = true;
            }
            else
            {
                instru_ischeck[7, 1] = false;
            }

            // Row 8 example: with address8.cha_1 unticked and address8.cha_2 ticked, the cha_1
            // else branch writes false to column 0 first. The cha_2 branch then sets column 1, and
            // neither write disturbs the other.
            if (channel2.address8.cha_1.IsChecked == true)
            {
                instru_ischeck[8, 0] = true;
                iscon = true;
                address_ischeck[8] = true;
            }
            else
            {
                instru_ischeck[8, 0] = false;
            }
            if (channel2.address8.cha_2.IsChecked == true)
            {
                instru_ischeck[8, 1] = true;
                iscon = true;
                address_ischeck[8] = true;
            }
            else
            {
                instru_ischeck[8, 1] = false;
            }

            // Row 9: a box in the indeterminate state, where the control supports one, lands in
            // the else branch and writes false. It raises neither address_ischeck[9] nor iscon.
            if (channel2.address9.cha_1.IsChecked == true)
            {
                instru_ischeck[9, 0] = true;
                iscon = true;
                address_ischeck[9] = true;
            }
            else
            {
                instru_ischeck[9, 0] = false;
            }
            if (channel2.address9.cha_2.IsChecked == true)
            {
                instru_ischeck[9, 1] = true;
                iscon = true;
                address_ischeck[9] = true;
            }
            else
            {
                instru_ischeck[9, 1] = false;
            }

            // Row 10 example with two addresses: ticking address10.cha_1 and address40.cha_2
            // leaves instru_ischeck[10, 0] and [40, 1] true, and address_ischeck[10] and [40]
            // true. Every other cell ends false.
            if (channel2.address10.cha_1.IsChecked == true)
            {
                instru_ischeck[10, 0] = true;
                iscon = true;
                address_ischeck[10] = true;
            }
            else
            {
                instru_ischeck[10, 0] = false;
            }
            if (channel2.address10.cha_2.IsChecked == true)
            {
                instru_ischeck[10, 1] = true;
                iscon = true;
                address_ischeck[10] = true;
            }
            else
            {
                instru_ischeck[10, 1] = false;
            }

            // address11 writes row 11. Because every cell of instru_ischeck is rewritten in this
            // pass, its contents after the call depend only on the current boxes, not on an
            // earlier call.
            if (channel2.address11.cha_1.IsChecked == true)
            {
                instru_ischeck[11, 0] = true;
                iscon = true;
                address_ischeck[11] = true;
            }
            else
            {
                instru_ischeck[11, 0] = false;
            }
            if (channel2.address11.cha_2.IsChecked == true)
            {
                instru_ischeck[11, 1] = true;
                iscon = true;
                address_ischeck[11] = true;
            }
            else
            {
                instru_ischeck[11, 1] = false;
            }

            // Row 12: if iscon is false at the end of the method, every cell of instru_ischeck is
            // false, because any true cell is written in the same branch that sets iscon.
            if (channel2.address12.cha_1.IsChecked == true)
            {
                instru_ischeck[12, 0] = true;
                iscon = true;
                address_ischeck[12] = true;
            }
            else
            {
                instru_ischeck[12, 0] = false;
            }
            if (channel2.address12.cha_2.IsChecked == true)
            {
                instru_ischeck[12, 1] = true;
                iscon = true;
                address_ischeck[12] = true;
            }
            else
            {
                instru_ischeck[12, 1] = false;
            }

            // Row 13: the reverse also holds within one call. If iscon is true, then at least one
            // instru_ischeck cell in rows 0 to 63 was set true by this call.
            if (channel2.address13.cha_1.IsChecked == true)
            {
                instru_ischeck[13, 0] = true;
                iscon = true;
                address_ischeck[13] = true;
            }
            else
            {
                instru_ischeck[13, 0] = false;
            }
            if (channel2.address13.cha_2.IsChecked == true)
            {
                instru_ischeck[13, 1] = true;
                iscon = true;
                address_ischeck[13] = true;
            }
            else
            {
                instru_ischeck[13, 1] = false;
            }

            // Row 14: a true address_ischeck[14] does not prove that a box of address14 is ticked
            // now, because this method never writes false there. Only instru_ischeck row 14 gives
            // the current state.
            if (channel2.address14.cha_1.IsChecked == true)
            {
                instru_ischeck[14, 0] = true;
                iscon = true;
                address_ischeck[14] = true;
            }
            else
            {
                instru_ischeck[14, 0] = false;
            }
            if (channel2.address14.cha_2.IsChecked == true)
            {
                instru_ischeck[14, 1] = true;
                iscon = true;
                address_ischeck[14] = true;
            }
            else
            {
                instru_ischeck[14, 1] = false;
            }

            // Row 15 closes the first span of 16 addresses and 32 boxes. The same logic repeats
            // for three more spans of 16 up to address63.
            if (channel2.address15.cha_1.IsChecked == true)
            {
                instru_ischeck[15, 0] = true;
                iscon = true;
                address_ischeck[15] = true;
            }
            else
            {
                instru_ischeck[15, 0] = false;
            }
            if (channel2.address15.cha_2.IsChecked == true)
            {
                instru_ischeck[15, 1] = true;
                iscon = true;
                address_ischeck[15] = true;
            }
            else
            {
                instru_ischeck[15, 1] = false;
            }

            if (channel2.address16.cha_1.IsChecked == true)
            {
                instru_ischeck[16, 0] = true;
                iscon = true;
                address_ischeck[16] = true;
            }
            else
            {
                instru_ischeck[16, 0] = false;
            }
            if (channel2.address16.cha_2.IsChecked == true)
            {
                instru_ischeck[16, 1] = true;
                iscon = true;
                address_ischeck[16] = true;
            }
            else
            {
                instru_ischeck[16, 1] = false;
            }

            // Row 17: a null channel2, or a null address17 on it, throws a NullReferenceException
            // on this read. By then rows 0 to 16 have already been written and iscon may already
            // be set.
            if (channel2.address17.cha_1.IsChecked == true)
            {
                instru_ischeck[17, 0] = true;
                iscon = true;
                address_ischeck[17] = true;
            }
            else
            {
                instru_ischeck[17, 0] = false;
            }
            if (channel2.address17.cha_2.IsChecked == true)
            {
                instru_ischeck[17, 1] = true;
                iscon = true;
                address_ischeck[17] = true;
            }
            else
            {
                instru_ischeck[17, 1] = false;
            }

            if (channel2.address18.cha_1.IsChecked == true)
            {
                instru_ischeck[18, 0] = true;
                iscon = true;
                address_ischeck[18] = true;
            }
            else
            {
                instru_ischeck[18, 0] = false;
            }
            if (channel2.address18.cha_2.IsChecked == true)
            {
                instru_ischeck[18, 1] = true;
                iscon = true;
                address_ischeck[18] = true;
            }
            else
            {
                instru_ischeck[18, 1] = false;
            }

            // Row 19: the blocks only read IsChecked and write the page's fields; they change no
            // checkbox. Two calls in a row with no change to the boxes therefore yield the same
            // instru_ischeck and iscon.
            if (channel2.address19.cha_1.IsChecked == true)
            {
                instru_ischeck[19, 0] = true;
                iscon = true;
                address_ischeck[19] = true;
            }
            else
            {
                instru_ischeck[19, 0] = false;
            }
            if (channel2.address19.cha_2.IsChecked == true)
            {
                instru_ischeck[19, 1] = true;
                iscon = true;
                address_ischeck[19] = true;
            }
            else
            {
                instru_ischeck[19, 1] = false;
            }

            if (channel2.address20.cha_1.IsChecked == true)
            {
                instru_ischeck[20, 0] = true;
                iscon = true;
                address_ischeck[20] = true;
            }
            else
            {
                instru_ischeck[20, 0] = false;
            }
            if (channel2.address20.cha_2.IsChecked == true)
            {
                instru_ischeck[20, 1] = true;
                iscon = true;
                address_ischeck[20] = true;
            }
            else
            {
                instru_ischeck[20, 1] = false;
            }

            // Row 21 example: with both boxes of address21 ticked and nothing else, row 21 becomes
            // {true, true} and index 21 is the only flag this call raises. iscon ends true, and
            // the two true branches write identical values to iscon and address_ischeck[21].
            if (channel2.address21.cha_1.IsChecked == true)
            {
                instru_ischeck[21, 0] = true;
                iscon = true;
                address_ischeck[21] = true;
            }
            else
            {
                instru_ischeck[21, 0] = false;
            }
            if (channel2.address21.cha_2.IsChecked == true)
            {
                instru_ischeck[21, 1] = true;
                iscon = true;
                address_ischeck[21] = true;
            }
            else
            {
                instru_ischeck[21, 1] = false;
            }

            if (channel2.address22.cha_1.IsChecked == true)
            {
                instru_ischeck[22, 0] = true;
                iscon = true;
                address_ischeck[22] = true;
            }
            else
            {
                instru_ischeck[22, 0] = false;
            }
            if (channel2.address22.cha_2.IsChecked == true)
            {
                instru_ischeck[22, 1] = true;
                iscon = true;
                address_ischeck[22] = true;
            }
            else
            {
                instru_ischeck[22, 1] = false;
            }

            // Row 23: the column indices here are the fixed literals 0 and 1. They are tied to
            // cha_1 and cha_2 only by their position in each block, not by any lookup.
            if (channel2.address23.cha_1.IsChecked == true)
            {
                instru_ischeck[23, 0] = true;
                iscon = true;
                address_ischeck[23] = true;
            }
            else
            {
                instru_ischeck[23, 0] = false;
            }
            if (channel2.address23.cha_2.IsChecked == true)
            {
                instru_ischeck[23, 1] = true;
                iscon = true;
                address_ischeck[23] = true;
            }
            else
            {
                instru_ischeck[23, 1] = false;
            }

            if (channel2.address24.cha_1.IsChecked == true)
            {
                instru_ischeck[24, 0] = true;
                iscon = true;
                address_ischeck[24] = true;
            }
            else
            {
                instru_ischeck[24, 0] = false;
            }
            if (channel2.address24.cha_2.IsChecked == true)
            {
                instru_ischeck[24, 1] = true;
                iscon = true;
                address_ischeck[24] = true;
            }
            else
            {
                instru_ischeck[24, 1] = false;
            }

            // Row 25: each branch assigns a literal, true in the if-branch and false in the else.
            // No instru_ischeck cell receives null from this method, even when the box state is
            // not a plain true or false.
            if (channel2.address25.cha_1.IsChecked == true)
            {
                instru_ischeck[25, 0] = true;
                iscon = true;
                address_ischeck[25] = true;
            }
            else
            {
                instru_ischeck[25, 0] = false;
            }
            if (channel2.address25.cha_2.IsChecked == true)
            {
                instru_ischeck[25, 1] = true;
                iscon = true;
                address_ischeck[25] = true;
            }
            else
            {
                instru_ischeck[25, 1] = false;
            }

            if (channel2.address26.cha_1.IsChecked == true)
            {
                instru_ischeck[26, 0] = true;
                iscon = true;
                address_ischeck[26] = true;
            }
            else
            {
                instru_ischeck[26, 0] = false;
            }
            if (channel2.address26.cha_2.IsChecked == true)
            {
                instru_ischeck[26, 1] = true;
                iscon = true;
                address_ischeck[26] = true;
            }
            else
            {
                instru_ischeck[26, 1] = false;
            }

            // Row 27 example: if address27.cha_1 is the only ticked box, instru_ischeck[27, 0] is
            // the only true cell after the call. Rows 0 to 26 and 28 to 63 are all false.
            if (channel2.address27.cha_1.IsChecked == true)
            {
                instru_ischeck[27, 0] = true;
                iscon = true;
                address_ischeck[27] = true;
            }
            else
            {
                instru_ischeck[27, 0] = false;
            }
            if (channel2.address27.cha_2.IsChecked == true)
            {
                instru_ischeck[27, 1] = true;
                iscon = true;
                address_ischeck[27] = true;
            }
            else
            {
                instru_ischeck[27, 1] = false;
            }

            if (channel2.address28.cha_1.IsChecked == true)
            {
                instru_ischeck[28, 0] = true;
                iscon = true;
                address_ischeck[28] = true;
            }
            else
            {
                instru_ischeck[28, 0] = false;
            }
            if (channel2.address28.cha_2.IsChecked == true)
            {
                instru_ischeck[28, 1] = true;
                iscon = true;
                address_ischeck[28] = true;
            }
            else
            {
                instru_ischeck[28, 1] = false;
            }

            // Row 29: there is no early exit once iscon becomes true. Every remaining row is still
            // evaluated, so every instru_ischeck cell is refreshed on each call.
            if (channel2.address29.cha_1.IsChecked == true)
            {
                instru_ischeck[29, 0] = true;
                iscon = true;
                address_ischeck[29] = true;
            }
            else
            {
                instru_ischeck[29, 0] = false;
            }
            if (channel2.address29.cha_2.IsChecked == true)
            {
                instru_ischeck[29, 1] = true;
                iscon = true;
                address_ischeck[29] = true;
            }
            else
            {
                instru_ischeck[29, 1] = false;
            }

            if (channel2.address30.cha_1.IsChecked == true)
            {
                instru_ischeck[30, 0] = true;
                iscon = true;
                address_ischeck[30] = true;
            }
            else
            {
                instru_ischeck[30, 0] = false;
            }
            if (channel2.address30.cha_2.IsChecked == true)
            {
                instru_ischeck[30, 1] = true;
                iscon = true;
                address_ischeck[30] = true;
            }
            else
            {
                instru_ischeck[30, 1] = false;
            }

            // Row 31 ends the first half of the indexes 0 to 63. An address_ischeck array of
            // length 32 would get through this block and throw at address32 below.
            if (channel2.address31.cha_1.IsChecked == true)
            {
                instru_ischeck[31, 0] = true;
                iscon = true;
                address_ischeck[31] = true;
            }
            else
            {
                instru_ischeck[31, 0] = false;
            }
            if (channel2.address31.cha_2.IsChecked == true)
            {
                instru_ischeck[31, 1] = true;
                iscon = true;
                address_ischeck[31] = true;
            }
            else
            {
                instru_ischeck[31, 1] = false;
            }

            if (channel2.address32.cha_1.IsChecked == true)
            {
                instru_ischeck[32, 0] = true;
                iscon = true;
                address_ischeck[32] = true;
            }
            else
            {
                instru_ischeck[32, 0] = false;
            }
            if (channel2.address32.cha_2.IsChecked == true)
            {
                instru_ischeck[32, 1] = true;
                iscon = true;
                address_ischeck[32] = true;
            }
            else
            {
                instru_ischeck[32, 1] = false;
            }

            // Row 33: if address_ischeck is shorter than 34 entries, the cell and iscon for
            // address33.cha_1 are written before the address flag write throws, so those two
            // already reflect this box.
            if (channel2.address33.cha_1.IsChecked == true)
            {
                instru_ischeck[33, 0] = true;
                iscon = true;
                address_ischeck[33] = true;
            }
            else
            {
                instru_ischeck[33, 0] = false;
            }
            if (channel2.address33.cha_2.IsChecked == true)
            {
                instru_ischeck[33, 1] = true;
                iscon = true;
                address_ischeck[33] = true;
            }
            else
            {
                instru_ischeck[33, 1] = false;
            }

            if (channel2.address34.cha_1.IsChecked == true)
            {
                instru_ischeck[34, 0] = true;
                iscon = true;
                address_ischeck[34] = true;
            }
            else
            {
                instru_ischeck[34, 0] = false;
            }
            if (channel2.address34.cha_2.IsChecked == true)
            {
                instru_ischeck[34, 1] = true;
                iscon = true;
                address_ischeck[34] = true;
            }
            else
            {
                instru_ischeck[34, 1] = false;
            }

            // Row 35 example: with address35.cha_2 ticked and address35.cha_1 not, the row becomes
            // {false, true}. The cha_1 else branch runs first and touches only column 0, so it
            // cannot undo what cha_2 sets.
            if (channel2.address35.cha_1.IsChecked == true)
            {
                instru_ischeck[35, 0] = true;
                iscon = true;
                address_ischeck[35] = true;
            }
            else
            {
                instru_ischeck[35, 0] = false;
            }
            if (channel2.address35.cha_2.IsChecked == true)
            {
                instru_ischeck[35, 1] = true;
                iscon = true;
                address_ischeck[35] = true;
            }
            else
            {
                instru_ischeck[35, 1] = false;
            }

            if (channel2.address36.cha_1.IsChecked == true)
            {
                instru_ischeck[36, 0] = true;
                iscon = true;
                address_ischeck[36] = true;
            }
            else
            {
                instru_ischeck[36, 0] = false;
            }
            if (channel2.address36.cha_2.IsChecked == true)
            {
                instru_ischeck[36, 1] = true;
                iscon = true;
                address_ischeck[36] = true;
            }
            else
            {
                instru_ischeck[36, 1] = false;
            }

            // Row 37: the whole pass amounts to three rules. iscon is the OR of all 128 box
            // states, instru_ischeck[N, k] equals that box's state, and address_ischeck[N] is ORed
            // with the box states of row N.
            if (channel2.address37.cha_1.IsChecked == true)
            {
                instru_ischeck[37, 0] = true;
                iscon = true;
                address_ischeck[37] = true;
            }
            else
            {
                instru_ischeck[37, 0] = false;
            }
            if (channel2.address37.cha_2.IsChecked == true)
            {
                instru_ischeck[37, 1] = true;
                iscon = true;
                address_ischeck[37] = true;
            }
            else
            {
                instru_ischeck[37, 1] = false;
            }

            if (channel2.address38.cha_1.IsChecked == true)
            {
                instru_ischeck[38, 0] = true;
                iscon = true;
                address_ischeck[38] = true;
            }
            else
            {
                instru_ischeck[38, 0] = false;
            }
            if (channel2.address38.cha_2.IsChecked == true)
            {
                instru_ischeck[38, 1] = true;
                iscon = true;
                address_ischeck[38] = true;
            }
            else
            {
                instru_ischeck[38, 1] = false;
            }

            // Row 39: rows are written in ascending order from 0 to 63. If the method is paused at
            // this block, rows 40 to 63 still hold their values from before the call.
            if (channel2.address39.cha_1.IsChecked == true)
            {
                instru_ischeck[39, 0] = true;
                iscon = true;
                address_ischeck[39] = true;
            }
            else
            {
                instru_ischeck[39, 0] = false;
            }
            if (channel2.address39.cha_2.IsChecked == true)
            {
                instru_ischeck[39, 1] = true;
                iscon = true;
                address_ischeck[39] = true;
            }
            else
            {
                instru_ischeck[39, 1] = false;
            }

            if (channel2.address40.cha_1.IsChecked == true)
            {
                instru_ischeck[40, 0] = true;
                iscon = true;
                address_ischeck[40] = true;
            }
            else
            {
                instru_ischeck[40, 0] = false;
            }
            if (channel2.address40.cha_2.IsChecked == true)
            {
                instru_ischeck[40, 1] = true;
                iscon = true;
                address_ischeck[40] = true;
            }
            else
            {
                instru_ischeck[40, 1] = false;
            }

            // Row 41: no block depends on another row's result, so moving one block does not
            // change other rows. A block left out would leave its cells holding their earlier
            // values.
            if (channel2.address41.cha_1.IsChecked == true)
            {
                instru_ischeck[41, 0] = true;
                iscon = true;
                address_ischeck[41] = true;
            }
            else
            {
                instru_ischeck[41, 0] = false;
            }
            if (channel2.address41.cha_2.IsChecked == true)
            {
                instru_ischeck[41, 1] = true;
                iscon = true;
                address_ischeck[41] = true;
            }
            else
            {
                instru_ischeck[41, 1] = false;
            }

            if (channel2.address42.cha_1.IsChecked == true)
            {
                instru_ischeck[42, 0] = true;
                iscon = true;
                address_ischeck[42] = true;
            }
            else
            {
                instru_ischeck[42, 0] = false;
            }
            if (channel2.address42.cha_2.IsChecked == true)
            {
                instru_ischeck[42, 1] = true;
                iscon = true;
                address_ischeck[42] = true;
            }
            else
            {
                instru_ischeck[42, 1] = false;
            }

            // Row 43: with exactly k ticked boxes across all addresses, instru_ischeck holds
            // exactly k true cells afterward. For example, three ticked boxes give three true
            // cells and 125 false ones.
            if (channel2.address43.cha_1.IsChecked == true)
            {
                instru_ischeck[43, 0] = true;
                iscon = true;
                address_ischeck[43] = true;
            }
            else
            {
                instru_ischeck[43, 0] = false;
            }
            if (channel2.address43.cha_2.IsChecked == true)
            {
                instru_ischeck[43, 1] = true;
                iscon = true;
                address_ischeck[43] = true;
            }
            else
            {
                instru_ischeck[43, 1] = false;
            }

            if (channel2.address44.cha_1.IsChecked == true)
            {
                instru_ischeck[44, 0] = true;
                iscon = true;
                address_ischeck[44] = true;
            }
            else
            {
                instru_ischeck[44, 0] = false;
            }
            if (channel2.address44.cha_2.IsChecked == true)
            {
                instru_ischeck[44, 1] = true;
                iscon = true;
                address_ischeck[44] = true;
            }
            else
            {
                instru_ischeck[44, 1] = false;
            }

            // Row 45: the number of true address_ischeck entries after the call can exceed the
            // number of addresses with a ticked box, by however many entries were already true
            // beforehand.
            if (channel2.address45.cha_1.IsChecked == true)
            {
                instru_ischeck[45, 0] = true;
                iscon = true;
                address_ischeck[45] = true;
            }
            else
            {
                instru_ischeck[45, 0] = false;
            }
            if (channel2.address45.cha_2.IsChecked == true)
            {
                instru_ischeck[45, 1] = true;
                iscon = true;
                address_ischeck[45] = true;
            }
            else
            {
                instru_ischeck[45, 1] = false;
            }

            if (channel2.address46.cha_1.IsChecked == true)
            {
                instru_ischeck[46, 0] = true;
                iscon = true;
                address_ischeck[46] = true;
            }
            else
            {
                instru_ischeck[46, 0] = false;
            }
            if (channel2.address46.cha_2.IsChecked == true)
            {
                instru_ischeck[46, 1] = true;
                iscon = true;
                address_ischeck[46] = true;
            }
            else
            {
                instru_ischeck[46, 1] = false;
            }

            // Row 47 closes the third span of 16: 48 addresses and 96 box reads are done, and 32
            // reads remain.
            if (channel2.address47.cha_1.IsChecked == true)
            {
                instru_ischeck[47, 0] = true;
                iscon = true;
                address_ischeck[47] = true;
            }
            else
            {
                instru_ischeck[47, 0] = false;
            }
            if (channel2.address47.cha_2.IsChecked == true)
            {
                instru_ischeck[47, 1] = true;
                iscon = true;
                address_ischeck[47] = true;
            }
            else
            {
                instru_ischeck[47, 1] = false;
            }

            if (channel2.address48.cha_1.IsChecked == true)
            {
                instru_ischeck[48, 0] = true;
                iscon = true;
                address_ischeck[48] = true;
            }
            else
            {
                instru_ischeck[48, 0] = false;
            }
            if (channel2.address48.cha_2.IsChecked == true)
            {
                instru_ischeck[48, 1] = true;
                iscon = true;
                address_ischeck[48] = true;
            }
            else
            {
                instru_ischeck[48, 1] = false;
            }

            // Row 49 example: with cha_1 of address49 ticked on one call and cha_2 ticked on the
            // next, the row goes from {true, false} to {false, true}. address_ischeck[49] stays
            // true across both calls.
            if (channel2.address49.cha_1.IsChecked == true)
            {
                instru_ischeck[49, 0] = true;
                iscon = true;
                address_ischeck[49] = true;
            }
            else
            {
                instru_ischeck[49, 0] = false;
            }
            if (channel2.address49.cha_2.IsChecked == true)
            {
                instru_ischeck[49, 1] = true;
                iscon = true;
                address_ischeck[49] = true;
            }
            else
            {
                instru_ischeck[49, 1] = false;
            }

            if (channel2.address50.cha_1.IsChecked == true)
            {
                instru_ischeck[50, 0] = true;
                iscon = true;
                address_ischeck[50] = true;
            }
            else
            {
                instru_ischeck[50, 0] = false;
            }
            if (channel2.address50.cha_2.IsChecked == true)
            {
                instru_ischeck[50, 1] = true;
                iscon = true;
                address_ischeck[50] = true;
            }
            else
            {
                instru_ischeck[50, 1] = false;
            }

            // Row 51: each box is read once, at the moment its block runs, and only bool values
            // are stored. Later changes to the boxes are not reflected until the method runs
            // again.
            if (channel2.address51.cha_1.IsChecked == true)
            {
                instru_ischeck[51, 0] = true;
                iscon = true;
                address_ischeck[51] = true;
            }
            else
            {
                instru_ischeck[51, 0] = false;
            }
            if (channel2.address51.cha_2.IsChecked == true)
            {
                instru_ischeck[51, 1] = true;
                iscon = true;
                address_ischeck[51] = true;
            }
            else
            {
                instru_ischeck[51, 1] = false;
            }

            if (channel2.address52.cha_1.IsChecked == true)
            {
                instru_ischeck[52, 0] = true;
                iscon = true;
                address_ischeck[52] = true;
            }
            else
            {
                instru_ischeck[52, 0] = false;
            }
            if (channel2.address52.cha_2.IsChecked == true)
            {
                instru_ischeck[52, 1] = true;
                iscon = true;
                address_ischeck[52] = true;
            }
            else
            {
                instru_ischeck[52, 1] = false;
            }

            // Row 53: the true branch and the else branch both write instru_ischeck[53, k]. A pass
            // that completes never leaves the row partly updated.
            if (channel2.address53.cha_1.IsChecked == true)
            {
                instru_ischeck[53, 0] = true;
                iscon = true;
                address_ischeck[53] = true;
            }
            else
            {
                instru_ischeck[53, 0] = false;
            }
            if (channel2.address53.cha_2.IsChecked == true)
            {
                instru_ischeck[53, 1] = true;
                iscon = true;
                address_ischeck[53] = true;
            }
            else
            {
                instru_ischeck[53, 1] = false;
            }

            if (channel2.address54.cha_1.IsChecked == true)
            {
                instru_ischeck[54, 0] = true;
                iscon = true;
                address_ischeck[54] = true;
            }
            else
            {
                instru_ischeck[54, 0] = false;
            }
            if (channel2.address54.cha_2.IsChecked == true)
            {
                instru_ischeck[54, 1] = true;
                iscon = true;
                address_ischeck[54] = true;
            }
            else
            {
                instru_ischeck[54, 1] = false;
            }

            // Row 55 example: with only address0.cha_1 and address55.cha_1 ticked, the true cells
            // are [0, 0] and [55, 0], both in column 0. address_ischeck ends true at 0 and 55.
            if (channel2.address55.cha_1.IsChecked == true)
            {
                instru_ischeck[55, 0] = true;
                iscon = true;
                address_ischeck[55] = true;
            }
            else
            {
                instru_ischeck[55, 0] = false;
            }
            if (channel2.address55.cha_2.IsChecked == true)
            {
                instru_ischeck[55, 1] = true;
                iscon = true;
                address_ischeck[55] = true;
            }
            else
            {
                instru_ischeck[55, 1] = false;
            }

            if (channel2.address56.cha_1.IsChecked == true)
            {
                instru_ischeck[56, 0] = true;
                iscon = true;
                address_ischeck[56] = true;
            }
            else
            {
                instru_ischeck[56, 0] = false;
            }
            if (channel2.address56.cha_2.IsChecked == true)
            {
                instru_ischeck[56, 1] = true;
                iscon = true;
                address_ischeck[56] = true;
            }
            else
            {
                instru_ischeck[56, 1] = false;
            }

            // Row 57: the else branches never touch iscon. If the only ticked box is the last one,
            // address63.cha_2, iscon still ends true, set in the final block.
            if (channel2.address57.cha_1.IsChecked == true)
            {
                instru_ischeck[57, 0] = true;
                iscon = true;
                address_ischeck[57] = true;
            }
            else
            {
                instru_ischeck[57, 0] = false;
            }
            if (channel2.address57.cha_2.IsChecked == true)
            {
                instru_ischeck[57, 1] = true;
                iscon = true;
                address_ischeck[57] = true;
            }
            else
            {
                instru_ischeck[57, 1] = false;
            }

            if (channel2.address58.cha_1.IsChecked == true)
            {
                instru_ischeck[58, 0] = true;
                iscon = true;
                address_ischeck[58] = true;
            }
            else
            {
                instru_ischeck[58, 0] = false;
            }
            if (channel2.address58.cha_2.IsChecked == true)
            {
                instru_ischeck[58, 1] = true;
                iscon = true;
                address_ischeck[58] = true;
            }
            else
            {
                instru_ischeck[58, 1] = false;
            }

            // Row 59: rows 60 to 63 complete the grid. An instru_ischeck with only 60 rows would
            // throw at address60.cha_1 below, after rows 0 to 59 had been updated.
            if (channel2.address59.cha_1.IsChecked == true)
            {
                instru_ischeck[59, 0] = true;
                iscon = true;
                address_ischeck[59] = true;
            }
            else
            {
                instru_ischeck[59, 0] = false;
            }
            if (channel2.address59.cha_2.IsChecked == true)
            {
                instru_ischeck[59, 1] = true;
                iscon = true;
                address_ischeck[59] = true;
            }
            else
            {
                instru_ischeck[59, 1] = false;
            }

            if (channel2.address60.cha_1.IsChecked == true)
            {
                instru_ischeck[60, 0] = true;
                iscon = true;
                address_ischeck[60] = true;
            }
            else
            {
                instru_ischeck[60, 0] = false;
            }
            if (channel2.address60.cha_2.IsChecked == true)
            {
                instru_ischeck[60, 1] = true;
                iscon = true;
                address_ischeck[60] = true;
            }
            else
            {
                instru_ischeck[60, 1] = false;
            }

            // Row 61: since the method returns nothing, a caller learns whether anything is
            // selected only by reading iscon after it returns.
            if (channel2.address61.cha_1.IsChecked == true)
            {
                instru_ischeck[61, 0] = true;
                iscon = true;
                address_ischeck[61] = true;
            }
            else
            {
                instru_ischeck[61, 0] = false;
            }
            if (channel2.address61.cha_2.IsChecked == true)
            {
                instru_ischeck[61, 1] = true;
                iscon = true;
                address_ischeck[61] = true;
            }
            else
            {
                instru_ischeck[61, 1] = false;
            }

            if (channel2.address62.cha_1.IsChecked == true)
            {
                instru_ischeck[62, 0] = true;
                iscon = true;
                address_ischeck[62] = true;
            }
            else
            {
                instru_ischeck[62, 0] = false;
            }
            if (channel2.address62.cha_2.IsChecked == true)
            {
                instru_ischeck[62, 1] = true;
                iscon = true;
                address_ischeck[62] = true;
            }
            else
            {
                instru_ischeck[62, 1] = false;
            }

            // Row 63 is the highest index used, which sets the minimum sizes: 64 rows by 2 columns
            // for instru_ischeck and 64 entries for address_ischeck.
            if (channel2.address63.cha_1.IsChecked == true)
            {
                instru_ischeck[63, 0] = true;
                iscon = true;
                address_ischeck[63] = true;
            }
            else
            {
                instru_ischeck[63, 0] = false;
            }
            // This is the last box read. The method ends without any summary step, so iscon,
            // instru_ischeck and address_ischeck hold exactly what the blocks wrote.
            if (channel2.address63.cha_2.IsChecked == true)
            {
                instru_ischeck[63, 1] = true;
                iscon = true;
                address_ischeck[63] = true;
            }
            else
            {
                // Writing false to [63, 1] here completes the overwrite of all 128 instru_ischeck
                // cells for this call.
                instru_ischeck[63, 1] = false;
            }
        }

    }
}
