/*
 * Rebuilds the working registration list g_Mutable_Reg_Data and narrows it. ApplyFilters first
 * recopies rows from g_Immutable_Reg_Data when g_Flag_Sort_Reg_Data is set, then can keep only
 * flagged rows, sorts through the main form, and applies the maker, machine and genre filters on
 * columns 2, 3 and 4. Each step replaces the static list, so each later step works on the result
 * of the one before. The flag is set at the end, so every call after the first starts from a fresh
 * copy.
 */
using System.Collections.Generic;
using Resources;

namespace App.Selection
{
    internal class SortFilterController
    {
        public EGGNEXT_FW48.Form1 MainForm;

        public SortFilterController(EGGNEXT_FW48.Form1 form)
        {
            this.MainForm = form;
        }

        // ソート・絞り込み条件を適用する
        public void ApplyFilters(string sort_pram, string maker_pram, string machine_pram, string genre_pram, bool is_flagged_only)
        {
            // 元データから作業用データを作り直す
            if (EGGNEXT_FW48.Form1.g_Flag_Sort_Reg_Data)
            {
                // The copy runs only when the working list exists; Logout sets it to null.
                if (EGGNEXT_FW48.Form1.g_Mutable_Reg_Data != null)
                {
                    EGGNEXT_FW48.Form1.g_Mutable_Reg_Data.Clear();

                    // The column count is read from row 1 and applied to every row, so the source
                    // list needs at least two rows, and no row may be shorter than row 1.
                    int columnCount = EGGNEXT_FW48.Form1.g_Immutable_Reg_Data[1].Count;

                    for (int i = 0; i < EGGNEXT_FW48.Form1.g_Immutable_Reg_Data.Count; i++)
                    {
                        EGGNEXT_FW48.Form1.g_Mutable_Reg_Data.Add(new List<string>());

                        for (int j = 0; j < columnCount; j++)
                        {
                            EGGNEXT_FW48.Form1.g_Mutable_Reg_Data[i].Add(EGGNEXT_FW48.Form1.g_Immutable_Reg_Data[i][j]);
                        }
                    }
                }
            }

            // フラグ付きの作品のみに絞り込む
            if (is_flagged_only)
            {
                // GetFlaggedRows reads the list just rebuilt and returns null if that list is
                // null.
                EGGNEXT_FW48.Form1.g_Mutable_Reg_Data = this.GetFlaggedRows();
            }

            // 並び順を変更する
            EGGNEXT_FW48.Form1.g_Mutable_Reg_Data = MainForm.sortRegData(sort_pram);

            // Each filter is skipped when its value equals the default that ResetSortState writes
            // for it.
            if (maker_pram != StringTable.GetString17())
            {
                EGGNEXT_FW48.Form1.g_Mutable_Reg_Data = MainForm.searchList(2, maker_pram, StringTable.GetString32());
            }

            if (machine_pram != StringTable.GetString18())
            {
                EGGNEXT_FW48.Form1.g_Mutable_Reg_Data = MainForm.searchList(3, machine_pram, StringTable.GetString33());
            }

            if (genre_pram != StringTable.GetString19())
            {
                EGGNEXT_FW48.Form1.g_Mutable_Reg_Data = MainForm.searchList(4, genre_pram, StringTable.GetString34());
            }

            EGGNEXT_FW48.Form1.g_Flag_Sort_Reg_Data = true;
        }

        /// <summary>
        /// フラグ列が立っている作品のみを抽出する
        /// </summary>
        public List<List<string>> GetFlaggedRows()
        {
            // Copies each row whose column 14 holds the flag value. For example, five rows with
            // rows 1 and 3 flagged give a new list of two copies; flaggedCount points at the row
            // just added.
            List<List<string>> flaggedRows = new List<List<string>>();

            if (EGGNEXT_FW48.Form1.g_Mutable_Reg_Data == null)
            {
                return null;
            }

            int rowCount = EGGNEXT_FW48.Form1.g_Mutable_Reg_Data.Count;
            // As in ApplyFilters, the column count comes from row 1, so at least two rows are
            // needed.
            int columnCount = EGGNEXT_FW48.Form1.g_Mutable_Reg_Data[1].Count;
            int flaggedCount = 0;

            for (int i = 0; i < rowCount; i++)
            {
                if (EGGNEXT_FW48.Form1.g_Mutable_Reg_Data[i][14] == StringTable.GetString22())
                {
                    flaggedRows.Add(new List<string>());

                    for (int k = 0; k < columnCount; k++)
                    {
                        flaggedRows[flaggedCount].Add(EGGNEXT_FW48.Form1.g_Mutable_Reg_Data[i][k]);
                    }
                    flaggedCount++;
                }
            }

            return flaggedRows;
        }
    }
}
