using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using Resources;

namespace EGGNEXT_FW48
{
    /// <summary>
    /// 以下の機能を含む！
    /// 1.購入タブ全体の枠組みHTML
    /// 1.1.上段右側の検索窓
    /// 1.2.ソートボタン
    /// 1.3.購入品一覧
    /// 
    /// その他初期化も
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "16.0.0.0")]
    public class Buy : BuyBase
    {
        public List<List<string>> BuyData;
        public bool MusicDirect;
        public bool FlagSearch;
        public int BuySize;
        public int RegDataSize;
        public int today;
        public string SortValue = StringTable.GetString5();
        public string MakerValue = StringTable.GetString5();
        public string OldplatValue = StringTable.GetString5();
        public string GenreValue = StringTable.GetString5();
        public string SearchWord = StringTable.GetString5();
        public string[] MAKER_LIST = new string[0];
        public string[] MODEL_LIST = new string[0];
        public string[] GENRE_LIST = new string[0];

        public Buy(List<List<string>> buyData, string[] maker_all, string[] model_all, string[] genre_all, string sortVal = "asc", string makerVal = "", string oldplatVal = "", string genre_val = "", bool musicdirect = false, List<List<string>> searchData = null, bool searchFlag = false, string searchWord = "")
        {
            BuyData = buyData;
            SortValue = sortVal;
            MakerValue = makerVal;
            OldplatValue = oldplatVal;
            GenreValue = genre_val;
            MusicDirect = musicdirect;
            FlagSearch = searchFlag;
            SearchWord = searchWord;

            if (maker_all != null)
            {
                MAKER_LIST = maker_all;
            }
            if (model_all != null)
            {
                MODEL_LIST = model_all;
            }
            if (genre_all != null)
            {
                GENRE_LIST = genre_all;
            }

            // 検索時は検索結果を一覧に使う
            if (searchFlag)
            {
                BuyData = searchData;
            }

            if (BuyData == null)
            {
                BuySize = 0;
            }
            else
            {
                RegDataSize = BuyData.Count;
                BuySize = CountListedItems();
            }

            today = int.Parse(DateTime.Now.ToString(StringTable.GetString518()));
        }

        /// <summary>
        /// 一覧に表示する作品数を数える
        /// </summary>
        private int CountListedItems()
        {
            int count = 0;
            for (int i = 0; i < RegDataSize; i++)
            {
                if (BuyData[i][6] != StringTable.GetString23())
                {
                    count++;
                }
            }
            return count;
        }

        /// <summary>
        /// Create the template output
        /// </summary>
        public virtual string TransformText()
        {
            // メーカー・機種・ジャンルの選択欄
            this.Write(StringTable.GetString519());
            this.WriteSelected(MakerValue == StringTable.GetString5());
            this.Write(StringTable.GetString521());
            this.WriteOptions(MAKER_LIST, MakerValue);
            this.Write(StringTable.GetString526());
            this.WriteSelected(OldplatValue == StringTable.GetString5());
            this.Write(StringTable.GetString527());
            this.WriteOptions(MODEL_LIST, OldplatValue);
            this.Write(StringTable.GetString528());
            this.WriteSelected(GenreValue == StringTable.GetString5());
            this.Write(StringTable.GetString529());
            this.WriteOptions(GENRE_LIST, GenreValue);

            // 検索窓
            this.Write(StringTable.GetString530());
            this.WriteValue(SearchWord);
            this.Write(StringTable.GetString531());

            // ソートボタン
            this.WriteSelected(SortValue == StringTable.GetString16());
            this.Write(StringTable.GetString532());
            this.WriteSelected(SortValue == StringTable.GetString168());
            this.Write(StringTable.GetString533());
            this.WriteSelected(SortValue == StringTable.GetString166());
            this.Write(StringTable.GetString534());
            this.WriteSelected(SortValue == StringTable.GetString167());
            this.Write(StringTable.GetString535());
            this.WriteSelected(SortValue == StringTable.GetString170());
            this.Write(StringTable.GetString536());
            this.WriteSelected(SortValue == StringTable.GetString169());
            this.Write(StringTable.GetString537());
            this.WriteSelected(SortValue == StringTable.GetString171());
            this.Write(StringTable.GetString538());
            this.WriteSelected(SortValue == StringTable.GetString172());
            this.Write(StringTable.GetString539());
            if (MusicDirect)
            {
                this.Write(StringTable.GetString540());
            }
            this.Write(StringTable.GetString541());

            // 作品数
            if (BuySize != 0)
            {
                this.Write(StringTable.GetString542());
                this.WriteValue(BuySize);
                this.Write(StringTable.GetString543());
            }
            this.Write(StringTable.GetString544());

            // 購入品一覧
            if (BuySize != 0)
            {
                this.Write(StringTable.GetString545());
                for (int i = 0; i < RegDataSize; i++)
                {
                    List<string> item = BuyData[i];
                    if (item[6] == StringTable.GetString546() || item[6] == StringTable.GetString547() || item[6] == StringTable.GetString548())
                    {
                        this.WriteItem(item);
                    }
                }
                this.Write(StringTable.GetString594());
            }
            else
            {
                this.Write(StringTable.GetString595());
            }
            this.Write(StringTable.GetString596());
            return this.GenerationEnvironment.ToString();
        }

        private void WriteValue(object value)
        {
            this.Write(WebUtility.HtmlEncode(this.ToStringHelper.ToStringWithCulture(value)));
        }

        private void WriteSelected(bool selected)
        {
            if (selected)
            {
                this.Write(StringTable.GetString520());
            }
        }

        private void WriteOptions(string[] items, string selectedValue)
        {
            foreach (string option in items)
            {
                this.Write(StringTable.GetString522());
                this.WriteValue(option);
                this.Write(StringTable.GetString523());
                this.WriteSelected(selectedValue == option);
                this.Write(StringTable.GetString524());
                this.WriteValue(option);
                this.Write(StringTable.GetString525());
            }
        }

        /// <summary>
        /// 個別作品1件分のHTML
        /// </summary>
        private void WriteItem(List<string> item)
        {
            this.Write(StringTable.GetString549());

            // for check 期間中か？
            int term_s = int.Parse(item[11]);
            int term_e = int.Parse(item[12]);

            string img_Path_Relative = item[8].Replace(StringTable.GetString550(), StringTable.GetString384());
            string img_Path_Small = item[8].Replace(StringTable.GetString550(), StringTable.GetString385());

            bool isExist_start = File.Exists(StringTable.GetString383() + img_Path_Relative);
            bool isExist_small = File.Exists(StringTable.GetString383() + img_Path_Small);

            bool inTerm = term_s <= today && today < term_e;

            if (isExist_start)
            {
                this.WriteFigureClass(inTerm);
                this.Write(StringTable.GetString554());
                this.WriteValue(img_Path_Relative);
                this.Write(StringTable.GetString555());
                this.WriteTermLink(item, StringTable.GetString556());
            }
            else if (isExist_small)
            {
                this.WriteFigureClass(inTerm);
                this.Write(StringTable.GetString554());
                this.WriteValue(img_Path_Small);
                this.Write(StringTable.GetString557());
                if (inTerm)
                {
                    this.Write(StringTable.GetString558());
                    this.WriteTermLink(item, StringTable.GetString559());
                }
                this.Write(StringTable.GetString560());
            }
            else
            {
                this.WriteFigureClass(inTerm);
                this.Write(StringTable.GetString561());
                if (inTerm)
                {
                    this.Write(StringTable.GetString562());
                    this.WriteTermLink(item, StringTable.GetString559());
                }
                this.Write(StringTable.GetString560());
            }

            // タイトル
            this.Write(StringTable.GetString563());
            this.WriteValue(item[1]);
            this.Write(StringTable.GetString564());
            if (item[7] == StringTable.GetString37())
            {
                this.Write(StringTable.GetString565());
            }
            this.Write(StringTable.GetString566());
            this.WriteValue(item[0]);
            this.Write(StringTable.GetString567());
            if (item[9] != null && item[9] != StringTable.GetString5())
            {
                this.Write(StringTable.GetString568());
                this.WriteValue(item[0]);
                this.Write(StringTable.GetString569());
            }
            this.Write(StringTable.GetString570());
            this.WriteValue(item[0]);
            this.Write(StringTable.GetString571());
            if (item[14] == StringTable.GetString22())
            {
                this.Write(StringTable.GetString572());
                this.WriteValue(item[0]);
                this.Write(StringTable.GetString573());
            }
            this.Write(StringTable.GetString574());
            if (item[9] == null || item[9] == StringTable.GetString5())
            {
                this.Write(StringTable.GetString575());
            }
            this.Write(StringTable.GetString576());
            this.WriteValue(item[0]);
            this.Write(StringTable.GetString577());
            this.WriteValue(item[0]);
            this.Write(StringTable.GetString578());
            this.WriteValue(item[0]);
            this.Write(StringTable.GetString579());

            // 購入ボタン
            if (item[7] == StringTable.GetString37())
            {
                this.Write(StringTable.GetString580());
            }
            else
            {
                this.Write(StringTable.GetString581());
            }
            this.Write(StringTable.GetString582());
            this.WriteValue(item[0]);
            this.Write(StringTable.GetString583());
            this.WriteValue(item[0]);
            this.Write(StringTable.GetString584());
            this.WriteValue(item[0]);
            this.Write(StringTable.GetString585());

            // バッジ
            this.WriteBadge(item[2], StringTable.GetString586(), StringTable.GetString587());
            this.Write(StringTable.GetString589());
            this.WriteBadge(item[3], StringTable.GetString586(), StringTable.GetString590());
            this.Write(StringTable.GetString589());
            this.WriteBadge(item[4], StringTable.GetString586(), StringTable.GetString591());
            this.Write(StringTable.GetString589());
            this.WriteBadge(item[5], StringTable.GetString174(), StringTable.GetString592());
            this.Write(StringTable.GetString593());
        }

        private void WriteFigureClass(bool inTerm)
        {
            this.Write(StringTable.GetString551());
            this.Write(inTerm ? StringTable.GetString552() : StringTable.GetString553());
        }

        private void WriteTermLink(List<string> item, string closing)
        {
            this.WriteValue(item[10]);
            this.Write(StringTable.GetString38());
            this.WriteValue(item[0]);
            this.Write(closing);
        }

        private void WriteBadge(string value, string emptyValue, string opening)
        {
            if (value != emptyValue)
            {
                this.Write(opening);
                this.WriteValue(value);
                this.Write(StringTable.GetString579());
                this.WriteValue(value);
                this.Write(StringTable.GetString588());
            }
        }
    }
}
