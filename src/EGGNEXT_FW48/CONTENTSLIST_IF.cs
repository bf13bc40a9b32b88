/*
 * Holds one content-list record as fixed-width character arrays and converts it to and from a flat
 * byte buffer. Each char in the text arrays carries one byte value from 0 to 255, as setbyte and
 * the setters store it, and is decoded to a .NET string only when a getter runs. The constructor
 * allocates every array at its final width. setbyte then reads all fields from a buffer with one
 * running cursor, and getbyte writes them back with the same order and widths, so a field added,
 * dropped or resized in only one of the two shifts every later offset. The get_ and set_ pairs
 * turn single fields into strings and back, and a few accessors use fixed positions inside strTmp
 * for a language flag, a price and one more flag.
 */
using System;
using System.Text;

namespace EGGNEXT_FW48
{
    /// <summary>
    /// Every text field is a char array that lines up byte for byte with the buffer that setbyte
    /// reads and getbyte writes. Widths are fixed. Many are a MAX_COUNT constant plus one, while
    /// the path, sentence, date and time arrays use the constant as it stands. The fields are
    /// public, so a direct write skips the setters' encoding and NUL padding and can put a char
    /// above 255 into an array.
    /// </summary>
    public class CONTENTSLIST_IF
    {
        //コンテンツ情報の配列数定義----------------------------------
        private const int PRODUCTID_MAX_COUNT = 64;
        /// <summary>
        /// The constructor, setbyte, getbyte and both product-name accessors all use this constant
        /// plus one, so the product name takes 129 bytes at buffer offsets 68 to 196. Changing the
        /// constant moves every field after it.
        /// </summary>
        private const int PRODUCTNAME_MAX_COUNT = 128;
        private const int MAKERNAME_MAX_COUNT = 30;
        //日時データの最大サイズ
        private const int DATE_MAX_COUNT = 20;
        private const int GENRENAME_MAX_COUNT = 30;
        private const int SERVICEID_MAX_COUNT = 10;
        private const int SALEDAY_MAX_COUNT = 10;
        //年月日(YYYYMMDD)の最大サイズ
        private const int YMD_MAX_COUNT = 8;
        private const int GAMERUNCNT_MAX_COUNT = 10;
        /// <summary>
        /// Sets the slot count of every jagged path and sentence array and of bExeType. Valid slot
        /// arguments are therefore 0 to 9, and any other value throws IndexOutOfRangeException.
        /// Each added slot grows the layout by 7 × 128 + 5 × 64 + 4 = 1220 bytes, but getbyte's
        /// buffer size is a literal that does not follow this constant.
        /// </summary>
        private const int EXEFILE_MAX_COUNT = 10;
        /// <summary>
        /// strFileName is this plus one, 129 chars, and sits at buffer offset 302, right after
        /// strGameRunCnt.
        /// </summary>
        private const int FILENAME_MAX_COUNT = 128;
        //Matching中の局ID格納用配列の最大サイズ
        private const int MATCH_USER_MAX = 12;
        /// <summary>
        /// Sizes both strManualFileName and strMusicDirectFileName, so a change here resizes two
        /// adjacent 129-byte fields at offsets 431 and 560.
        /// </summary>
        private const int MANUALFILENAME_MAX_COUNT = 128;

        //コンテンツパス情報の配列数定義------------------------------
        private const int PATH_MAX_COUNT = 128;
        //ブロック毎の使用状況の最大サイズ
        private const int STATUS_MAX_COUNT = 2;
        //ボタンタイトル文言の配列数定義------------------------------
        private const int SENTENCE_MAX_COUNT = 64;

        private const int NULL_CHAR_COUNT = 1;
        private const int FLAG_CHAR_COUNT = 1;
        private const string DATE_FTM = "YYYYMMDD";

        private const int SIZE_UNIT_KB = 1024;

        private const int REAL_PATH_MAX_COUNT = 2048;

        private const int DOWNLOAD_SERVER_URL_MAX_COUNT = 128;

        private const int SERVICE_URL_MAX = 2048;

        private const int CLPD_URL_MAX = SERVICE_URL_MAX;

        private const string EGGLN_TOOLNAME = "ln.exe";
        private const int EGGLN_PORT = 3000;

        private const int CONTENTS_MAX_COUNT = 128;
        private const int URL_MAX_COUNT = 128;
        private const int EGGLISTPATH_MAX_COUNT = 128;
        private const int MODULE_PATH_MAX_COUNT = 128;
        //ボタンコンテンツのURLバックパスの最大サイズ
        private const int BACK_URL_MAX = 128;
        //インジャスティスコンテンツユーザーID格納用
        private const int INJUSTICE_CONTENTS_USER_ID = 128;

        private const int WAIT_TIME_MAX = 360000;

        /// <summary>
        /// strTmp is this wide and is read and written whole by get_strTmp and set_strTmp. The
        /// lang, price and CompileStationGame accessors also index fixed positions 11, 13 to 16 and
        /// 18 inside it, so the width must stay above 18.
        /// </summary>
        private const int TEMP_MAX_COUNT = 64;
        //ゲームキャプチャフォルダパス文字列配列定義------------------
        private const int GAMECAPTURE_MAX_COUNT = 128;
        //ゲームバック文字列配列定義----------------------------------
        private const int GAMESENTENCE_MAX_COUNT = 128;

        //再生終了時刻・サーバー配信時刻の最大サイズ(NULL文字含む)
        private const int TIME_MAX_COUNT = 13;

        // サービスIDの配列
        public char[] strServiceId; //制御報コマンドに格納するサービスIDの配列


        //プロダクトIDの配列
        public char[] strProductId; //制御報コマンドに格納するプロダクトIDの配列
        //プロダクト名の配列
        public char[] strProductName;
        //メーカー名の配列
        public char[] strMakerName;
        //旧プラットフォームの配列
        public char[] strOldPlatform;
        //ジャンル名の配列
        public char[] strGenreName;
        //日付の配列
        public char[] strSaleDay;

        //ゲーム起動回数の配列
        public char[] strGameRunCnt;

        //ファイル名の配列
        public char[] strFileName;
        //マニュアルファイル名の配列
        public char[] strManualFileName;
        /// <summary>
        /// Occupies buffer offsets 560 to 688, the last of the three 129-byte file-name fields, and
        /// borrows its width from MANUALFILENAME_MAX_COUNT.
        /// </summary>
        public char[] strMusicDirectFileName;

        //日付データ格納用配列 
        public char[] strDate;
        //マニュアル日付データ格納用配列
        public char[] strManualDate;
        //ダイレクト音楽再生日付データ格納用配列
        public char[] strMusicDirectDate;

        //新着日付データ格納用用配列 
        public char[] strNewVersionDate;
        //マニュアル新着日付データ格納用用配列
        public char[] strNewVersionManualDate;
        //ダイレクト音楽再生新着日付データ格納用配列
        public char[] strNewVersionMusicDirectDate;

        //ダイレクト音楽再生フラグ
        public char[] strDirectSoundFlag;

        //サウンド利用有無フラグ
        public char[] strSoundUsageFlag;
        //ファイルサイズ
        public char[] strFileSize;
        //表示開始日
        public char[] strDispStartDate;
        //表示終了日
        public char[] strDispEndDate;
        //販売開始日
        public char[] strSaleStartDate;
        //販売終了日
        public char[] strSaleEndDate;
        //\brief 実行ファイルのパスの文字列配列
        public char[][] strExePath;
        //\brief セーブファイルのパスの文字列配列
        public char[][] strSaveFilePath;
        //\brief readmeファイルのパスの文字列配列
        public char[][] strReadmePath;
        //\brief 利用規約ファイルのパスの文字列配列
        public char[][] strKiyakuPath;
        //\brief マニュアルファイルのパスの文字列配列
        public char[][] strManualPath;
        //\brief ダイレクト音楽再生ファイルのパスの文字列配列
        public char[][] strMusicDirectPath;
        //\brief MSX ROMファイルのパスの文字列配列
        public char[][] strMsxRomPath;
        //\brief 一時領域の文字配列
        public char[] strTmp;
        //実行ファイルタイプ格納用バッファ
        public eCLPD_TYPE type;
        //マニュアルページ実行ファイルタイプ格納用バッファ
        public eCLPD_TYPE typeManual;
        //ダイレクト音楽再生用実行ファイルタイプ格納用バッファ
        public eCLPD_TYPE typeMusicDirect;

        //文言情報の配列
        //実行ボタン文言情報。実行ファイルの配列数と合わせる。
        public char[][] strExeSentence;
        //readmeボタン文言情報。readmeファイルの配列数与合わせる。
        public char[][] strReadmeSentence;
        //規約ボタン文言情報。規約ファイルの配列数与合わせる。
        public char[][] strKiyakuSentence;
        //マニュアルボタン文言情報。マニュアルファイルの配列数と合わせる
        public char[][] strManualSentence;
        //ダイレクト音楽再生ボタン文言情報。ダイレクト音楽再生ファイルの配列と合わせる。
        public char[][] strMusicDirectSentence;

        //起動番号
        public int[] bExeType;

        //使用状況の配列
        public char[] strStatus;

        //ゲーム画面キャプチャフォルダパスの文字列配列
        public char[] strGameCapturePath;

        //ゲーム解説文の文字列配列
        public char[] strGameSentence;

        //お気に入りフラグ
        public int bFavorite;

        //コンテンツユーザーIDの文字列配列
        public char[] strInjusticeContentsUserId;

        //終了時刻
        public char[] strPlayEnd;

        // 貸し出し状態の配列
        public char[] strRentalFlag;

        // Matching状態の配列
        public char[] strMatchFlag;

        // Matching中の局ID格納用配列
        public char[] strMatchUser;

        // サーバー配信時刻
        public char[] strServerTime;

        //////////////////////////////
        // CONTENTSLIST_IF
        // 概要：CPDコマンドのペイロードを構成するコンテンツ情報のクラスです。
        // 引数：なし
        // 戻値：なし
        //////////////////////////////
        public CONTENTSLIST_IF()
        {
            // The width 3 is a literal that is repeated in setbyte, getbyte and both service-ID
            // accessors. The field has no extra byte, so a 3-byte ID fills offsets 0 to 2
            // completely and leaves no NUL behind it.
            strServiceId = new char[3];


            // C# zero-fills new arrays, so a fresh instance already holds empty fields. Every text
            // getter returns an empty string, and getbyte emits zeros for every field until
            // setbyte or a setter runs.
            strProductId = new char[PRODUCTID_MAX_COUNT + 1];
            strProductName = new char[PRODUCTNAME_MAX_COUNT + 1];


            strMakerName = new char[MAKERNAME_MAX_COUNT + 1];
            // The width 21 appears as the literal 20 + 1 here and in setbyte, getbyte and both
            // accessors. No constant ties them together, so all five sites must change together.
            strOldPlatform = new char[20 + 1];
            strGenreName = new char[GENRENAME_MAX_COUNT + 1];
            strSaleDay = new char[SALEDAY_MAX_COUNT + 1];
            strGameRunCnt = new char[GAMERUNCNT_MAX_COUNT + 1];

            strFileName = new char[FILENAME_MAX_COUNT + 1];
            strManualFileName = new char[MANUALFILENAME_MAX_COUNT + 1];
            strMusicDirectFileName = new char[MANUALFILENAME_MAX_COUNT + 1];

            // The six date arrays are DATE_MAX_COUNT wide with no extra byte. They take 20 bytes
            // each, from offset 689 to 808, in the order they are allocated here, and setbyte and
            // getbyte walk them in that same order.
            strDate = new char[DATE_MAX_COUNT];
            strManualDate = new char[DATE_MAX_COUNT];
            strMusicDirectDate = new char[DATE_MAX_COUNT];
            strNewVersionDate = new char[DATE_MAX_COUNT];
            strNewVersionManualDate = new char[DATE_MAX_COUNT];
            strNewVersionMusicDirectDate = new char[DATE_MAX_COUNT];

            // The flag and file size widths 9 and 11 are literals repeated in setbyte, getbyte and
            // the accessors.
            strDirectSoundFlag = new char[8 + 1];

            strSoundUsageFlag = new char[8 + 1];
            strFileSize = new char[10 + 1];
            // The four eight-digit date fields are YMD_MAX_COUNT + 1 = 9 chars each and sit at
            // offsets 838, 847, 856 and 865.
            strDispStartDate = new char[YMD_MAX_COUNT + 1];
            strDispEndDate = new char[YMD_MAX_COUNT + 1];
            strSaleStartDate = new char[YMD_MAX_COUNT + 1];
            strSaleEndDate = new char[YMD_MAX_COUNT + 1];

            // A jagged array starts with null rows, so each row is created in a loop. Without
            // these loops any slot accessor, setbyte or getbyte would throw NullReferenceException
            // on the first row it touched.
            strExePath = new char[EXEFILE_MAX_COUNT][];
            for (int i = 0; i < EXEFILE_MAX_COUNT; i++)
            {
                strExePath[i] = new char[PATH_MAX_COUNT];
            }

            strSaveFilePath = new char[EXEFILE_MAX_COUNT][];
            for (int i = 0; i < EXEFILE_MAX_COUNT; i++)
            {
                strSaveFilePath[i] = new char[PATH_MAX_COUNT];
            }

            strReadmePath = new char[EXEFILE_MAX_COUNT][];
            for (int i = 0; i < EXEFILE_MAX_COUNT; i++)
            {
                strReadmePath[i] = new char[PATH_MAX_COUNT];
            }

            strKiyakuPath = new char[EXEFILE_MAX_COUNT][];
            for (int i = 0; i < EXEFILE_MAX_COUNT; i++)
            {
                strKiyakuPath[i] = new char[PATH_MAX_COUNT];
            }

            strManualPath = new char[EXEFILE_MAX_COUNT][];
            for (int i = 0; i < EXEFILE_MAX_COUNT; i++)
            {
                strManualPath[i] = new char[PATH_MAX_COUNT];
            }

            strMusicDirectPath = new char[EXEFILE_MAX_COUNT][];
            for (int i = 0; i < EXEFILE_MAX_COUNT; i++)
            {
                strMusicDirectPath[i] = new char[PATH_MAX_COUNT];
            }

            strMsxRomPath = new char[EXEFILE_MAX_COUNT][];
            for (int i = 0; i < EXEFILE_MAX_COUNT; i++)
            {
                strMsxRomPath[i] = new char[PATH_MAX_COUNT];
            }

            strTmp = new char[TEMP_MAX_COUNT];

            // Sentence rows are 64 chars. Each sentence array uses EXEFILE_MAX_COUNT rows, the
            // same count as the path arrays, so both take slot indexes 0 to 9.
            strExeSentence = new char[EXEFILE_MAX_COUNT][];
            for (int i = 0; i < EXEFILE_MAX_COUNT; i++)
            {
                strExeSentence[i] = new char[SENTENCE_MAX_COUNT];
            }

            strReadmeSentence = new char[EXEFILE_MAX_COUNT][];
            for (int i = 0; i < EXEFILE_MAX_COUNT; i++)
            {
                strReadmeSentence[i] = new char[SENTENCE_MAX_COUNT];
            }

            strKiyakuSentence = new char[EXEFILE_MAX_COUNT][];
            for (int i = 0; i < EXEFILE_MAX_COUNT; i++)
            {
                strKiyakuSentence[i] = new char[SENTENCE_MAX_COUNT];
            }

            strManualSentence = new char[EXEFILE_MAX_COUNT][];
            for (int i = 0; i < EXEFILE_MAX_COUNT; i++)
            {
                strManualSentence[i] = new char[SENTENCE_MAX_COUNT];
            }

            strMusicDirectSentence = new char[EXEFILE_MAX_COUNT][];
            for (int i = 0; i < EXEFILE_MAX_COUNT; i++)
            {
                strMusicDirectSentence[i] = new char[SENTENCE_MAX_COUNT];
            }

            // One int per slot. In the buffer each takes four bytes, 40 bytes in all starting at
            // offset 13112.
            bExeType = new int[EXEFILE_MAX_COUNT];
            // Two chars with no extra byte, so a two-byte status such as "AB" fills it with no
            // NUL.
            strStatus = new char[STATUS_MAX_COUNT];

            strGameCapturePath = new char[GAMECAPTURE_MAX_COUNT];
            strGameSentence = new char[GAMESENTENCE_MAX_COUNT];

            // No get or set method in this class handles strInjusticeContentsUserId,
            // strRentalFlag, strMatchFlag or strMatchUser. They change only through direct field
            // writes or setbyte, and getbyte is the only method here that reads them.
            strInjusticeContentsUserId = new char[INJUSTICE_CONTENTS_USER_ID];

            strPlayEnd = new char[TIME_MAX_COUNT];

            // strRentalFlag and strMatchFlag use the literal width 4, which matches the literal
            // loop bounds in setbyte and getbyte.
            strRentalFlag = new char[4];

            strMatchFlag = new char[4];
            strMatchUser = new char[MATCH_USER_MAX];
            // strPlayEnd and strServerTime share TIME_MAX_COUNT. strServerTime is the last field
            // in the layout and ends at byte 13588.
            strServerTime = new char[TIME_MAX_COUNT];

        }
        //////////////////////////////
        // setbyte
        // 概要：バイト配列から構造体のデータをセットします
        // 引数：byte[] buf   元となるバイト配列
        // 戻値：処理対象データサイズ
        //////////////////////////////
        public int setbyte(byte[] buf)
        {
            // iBflCnt is the single read cursor, and each loop advances it by one per byte, so a
            // field's offset is the sum of all earlier widths. Nothing checks buf.Length. A buffer
            // shorter than 13588 bytes throws IndexOutOfRangeException partway through, after the
            // fields before that point have already been overwritten. A null buf throws
            // NullReferenceException at the first read, before any field changes.
            int iBflCnt = 0;
            int iLoopCnt = 0;
            int iCharCnt = 0;

            for (iCharCnt = 0; iCharCnt < 3; iCharCnt++)
            {
                // Each byte is widened to a char with the same numeric value, so multibyte text
                // stays split into its raw bytes until a getter decodes it.
                strServiceId[iCharCnt] = (char)buf[iBflCnt++];
            }

            // Product ID bytes come from offsets 3 to 67, right after the 3-byte service ID.
            for (iCharCnt = 0; iCharCnt < PRODUCTID_MAX_COUNT + 1; iCharCnt++)
            {
                strProductId[iCharCnt] = (char)buf[iBflCnt++];
            }

            // Product name is read from offsets 68 to 196, then maker name from 197, old platform
            // from 228, genre from 249, sale day from 280 and run count from 291.
            for (iCharCnt = 0; iCharCnt < PRODUCTNAME_MAX_COUNT + 1; iCharCnt++)
            {
                strProductName[iCharCnt] = (char)buf[iBflCnt++];
            }

            for (iCharCnt = 0; iCharCnt < MAKERNAME_MAX_COUNT + 1; iCharCnt++)
            {
                strMakerName[iCharCnt] = (char)buf[iBflCnt++];
            }

            for (iCharCnt = 0; iCharCnt < 20 + 1; iCharCnt++)
            {
                strOldPlatform[iCharCnt] = (char)buf[iBflCnt++];
            }

            for (iCharCnt = 0; iCharCnt < GENRENAME_MAX_COUNT + 1; iCharCnt++)
            {
                strGenreName[iCharCnt] = (char)buf[iBflCnt++];
            }

            for (iCharCnt = 0; iCharCnt < SALEDAY_MAX_COUNT + 1; iCharCnt++)
            {
                strSaleDay[iCharCnt] = (char)buf[iBflCnt++];
            }

            for (iCharCnt = 0; iCharCnt < GAMERUNCNT_MAX_COUNT + 1; iCharCnt++)
            {
                strGameRunCnt[iCharCnt] = (char)buf[iBflCnt++];
            }

            // The three 129-byte file-name fields follow at 302, 431 and 560.
            for (iCharCnt = 0; iCharCnt < FILENAME_MAX_COUNT + 1; iCharCnt++)
            {
                strFileName[iCharCnt] = (char)buf[iBflCnt++];
            }

            for (iCharCnt = 0; iCharCnt < MANUALFILENAME_MAX_COUNT + 1; iCharCnt++)
            {
                strManualFileName[iCharCnt] = (char)buf[iBflCnt++];
            }

            for (iCharCnt = 0; iCharCnt < MANUALFILENAME_MAX_COUNT + 1; iCharCnt++)
            {
                strMusicDirectFileName[iCharCnt] = (char)buf[iBflCnt++];
            }

            // The six 20-byte date fields start at 689. From here on the widths have no +1.
            for (iCharCnt = 0; iCharCnt < DATE_MAX_COUNT; iCharCnt++)
            {
                strDate[iCharCnt] = (char)buf[iBflCnt++];
            }

            for (iCharCnt = 0; iCharCnt < DATE_MAX_COUNT; iCharCnt++)
            {
                strManualDate[iCharCnt] = (char)buf[iBflCnt++];
            }

            for (iCharCnt = 0; iCharCnt < DATE_MAX_COUNT; iCharCnt++)
            {
                strMusicDirectDate[iCharCnt] = (char)buf[iBflCnt++];
            }

            for (iCharCnt = 0; iCharCnt < DATE_MAX_COUNT; iCharCnt++)
            {
                strNewVersionDate[iCharCnt] = (char)buf[iBflCnt++];
            }

            for (iCharCnt = 0; iCharCnt < DATE_MAX_COUNT; iCharCnt++)
            {
                strNewVersionManualDate[iCharCnt] = (char)buf[iBflCnt++];
            }

            for (iCharCnt = 0; iCharCnt < DATE_MAX_COUNT; iCharCnt++)
            {
                strNewVersionMusicDirectDate[iCharCnt] = (char)buf[iBflCnt++];
            }

            // The two 9-byte flags are read at 809 and 818, then the 11-byte file size at 827.
            for (iCharCnt = 0; iCharCnt < 8 + 1; iCharCnt++)
            {
                strDirectSoundFlag[iCharCnt] = (char)buf[iBflCnt++];
            }

            for (iCharCnt = 0; iCharCnt < 8 + 1; iCharCnt++)
            {
                strSoundUsageFlag[iCharCnt] = (char)buf[iBflCnt++];
            }

            for (iCharCnt = 0; iCharCnt < 10 + 1; iCharCnt++)
            {
                strFileSize[iCharCnt] = (char)buf[iBflCnt++];
            }

            // The four 9-byte date fields run from 838 to 873, and the path block follows at 874.
            for (iCharCnt = 0; iCharCnt < YMD_MAX_COUNT + 1; iCharCnt++)
            {
                strDispStartDate[iCharCnt] = (char)buf[iBflCnt++];
            }

            for (iCharCnt = 0; iCharCnt < YMD_MAX_COUNT + 1; iCharCnt++)
            {
                strDispEndDate[iCharCnt] = (char)buf[iBflCnt++];
            }

            for (iCharCnt = 0; iCharCnt < YMD_MAX_COUNT + 1; iCharCnt++)
            {
                strSaleStartDate[iCharCnt] = (char)buf[iBflCnt++];
            }

            for (iCharCnt = 0; iCharCnt < YMD_MAX_COUNT + 1; iCharCnt++)
            {
                strSaleEndDate[iCharCnt] = (char)buf[iBflCnt++];
            }

            // Path arrays are stored slot by slot: all 128 chars of slot 0, then slot 1, and so
            // on. Slot s of strExePath therefore starts at 874 + 128 × s, and the seven path
            // arrays together run from 874 to 9833.
            for (iLoopCnt = 0; iLoopCnt < EXEFILE_MAX_COUNT; iLoopCnt++)
            {
                for (iCharCnt = 0; iCharCnt < PATH_MAX_COUNT; iCharCnt++)
                {
                    strExePath[iLoopCnt][iCharCnt] = (char)buf[iBflCnt++];
                }
            }

            for (iLoopCnt = 0; iLoopCnt < EXEFILE_MAX_COUNT; iLoopCnt++)
            {
                for (iCharCnt = 0; iCharCnt < PATH_MAX_COUNT; iCharCnt++)
                {
                    strSaveFilePath[iLoopCnt][iCharCnt] = (char)buf[iBflCnt++];
                }
            }

            for (iLoopCnt = 0; iLoopCnt < EXEFILE_MAX_COUNT; iLoopCnt++)
            {
                for (iCharCnt = 0; iCharCnt < PATH_MAX_COUNT; iCharCnt++)
                {
                    strReadmePath[iLoopCnt][iCharCnt] = (char)buf[iBflCnt++];
                }
            }

            for (iLoopCnt = 0; iLoopCnt < EXEFILE_MAX_COUNT; iLoopCnt++)
            {
                for (iCharCnt = 0; iCharCnt < PATH_MAX_COUNT; iCharCnt++)
                {
                    strKiyakuPath[iLoopCnt][iCharCnt] = (char)buf[iBflCnt++];
                }
            }

            for (iLoopCnt = 0; iLoopCnt < EXEFILE_MAX_COUNT; iLoopCnt++)
            {
                for (iCharCnt = 0; iCharCnt < PATH_MAX_COUNT; iCharCnt++)
                {
                    strManualPath[iLoopCnt][iCharCnt] = (char)buf[iBflCnt++];
                }
            }

            for (iLoopCnt = 0; iLoopCnt < EXEFILE_MAX_COUNT; iLoopCnt++)
            {
                for (iCharCnt = 0; iCharCnt < PATH_MAX_COUNT; iCharCnt++)
                {
                    strMusicDirectPath[iLoopCnt][iCharCnt] = (char)buf[iBflCnt++];
                }
            }

            for (iLoopCnt = 0; iLoopCnt < EXEFILE_MAX_COUNT; iLoopCnt++)
            {
                for (iCharCnt = 0; iCharCnt < PATH_MAX_COUNT; iCharCnt++)
                {
                    strMsxRomPath[iLoopCnt][iCharCnt] = (char)buf[iBflCnt++];
                }
            }

            // strTmp comes from offsets 9834 to 9897. Inside it, the lang flag sits at 9845, the
            // price bytes at 9847 to 9850 and the CompileStationGame flag at 9852.
            for (iCharCnt = 0; iCharCnt < TEMP_MAX_COUNT; iCharCnt++)
            {
                strTmp[iCharCnt] = (char)buf[iBflCnt++];
            }

            // type, typeManual and typeMusicDirect each come from a 4-byte slot, at 9898, 9902 and
            // 9906. getbyte fills these same slots from the same three fields.
            int d0 = buf[iBflCnt++];
            int d1 = buf[iBflCnt++];
            int d2 = buf[iBflCnt++];
            int d3 = buf[iBflCnt++] + d2 + d1 + d0;
            // The cast accepts any int, so a value not defined in eCLPD_TYPE is stored without
            // error.
            type = (eCLPD_TYPE)d3;

            int d4 = buf[iBflCnt++];
            int d5 = buf[iBflCnt++];
            int d6 = buf[iBflCnt++];
            int d7 = buf[iBflCnt++] + d6 + d5 + d4;
            typeManual = (eCLPD_TYPE)d7;

            int d8 = buf[iBflCnt++];
            int d9 = buf[iBflCnt++];
            int da = buf[iBflCnt++];
            int db = buf[iBflCnt++] + da + d9 + d8;
            typeMusicDirect = (eCLPD_TYPE)db;
            // Skips offsets 9910 and 9911, which getbyte leaves at zero. The skip puts the
            // sentence block at 9912. getbyte skips the same two bytes, and dropping the skip on
            // one side only would shift every later field by two.
            iBflCnt = iBflCnt + 2;

            // Sentence rows are stored slot by slot, 64 chars each. Slot s of strExeSentence
            // starts at 9912 + 64 × s, and the five sentence arrays end at 13111.
            for (iLoopCnt = 0; iLoopCnt < EXEFILE_MAX_COUNT; iLoopCnt++)
            {
                for (iCharCnt = 0; iCharCnt < SENTENCE_MAX_COUNT; iCharCnt++)
                {
                    strExeSentence[iLoopCnt][iCharCnt] = (char)buf[iBflCnt++];
                }
            }

            for (iLoopCnt = 0; iLoopCnt < EXEFILE_MAX_COUNT; iLoopCnt++)
            {
                for (iCharCnt = 0; iCharCnt < SENTENCE_MAX_COUNT; iCharCnt++)
                {
                    strReadmeSentence[iLoopCnt][iCharCnt] = (char)buf[iBflCnt++];
                }
            }

            for (iLoopCnt = 0; iLoopCnt < EXEFILE_MAX_COUNT; iLoopCnt++)
            {
                for (iCharCnt = 0; iCharCnt < SENTENCE_MAX_COUNT; iCharCnt++)
                {
                    strKiyakuSentence[iLoopCnt][iCharCnt] = (char)buf[iBflCnt++];
                }
            }

            for (iLoopCnt = 0; iLoopCnt < EXEFILE_MAX_COUNT; iLoopCnt++)
            {
                for (iCharCnt = 0; iCharCnt < SENTENCE_MAX_COUNT; iCharCnt++)
                {
                    strManualSentence[iLoopCnt][iCharCnt] = (char)buf[iBflCnt++];
                }
            }

            for (iLoopCnt = 0; iLoopCnt < EXEFILE_MAX_COUNT; iLoopCnt++)
            {
                for (iCharCnt = 0; iCharCnt < SENTENCE_MAX_COUNT; iCharCnt++)
                {
                    strMusicDirectSentence[iLoopCnt][iCharCnt] = (char)buf[iBflCnt++];
                }
            }

            // Launch numbers start at 13112, four bytes per slot, so slot s is at 13112 + 4 × s.
            for (iLoopCnt = 0; iLoopCnt < EXEFILE_MAX_COUNT; iLoopCnt++)
            {
                int d311 = buf[iBflCnt++];
                int d312 = buf[iBflCnt++];
                int d313 = buf[iBflCnt++];
                int d314 = buf[iBflCnt++];
                // Builds each launch number from its 4-byte slot, the four little-endian bytes
                // that getbyte writes.
                bExeType[iLoopCnt] = d311 + (d312 << 8) + (d313 << 16) + (d314 << 24);
            }

            // Status takes offsets 13152 and 13153. The capture path follows at 13154 and the game
            // sentence at 13282, each 128 bytes.
            for (iCharCnt = 0; iCharCnt < STATUS_MAX_COUNT; iCharCnt++)
            {
                strStatus[iCharCnt] = (char)buf[iBflCnt++];
            }

            for (iCharCnt = 0; iCharCnt < GAMECAPTURE_MAX_COUNT; iCharCnt++)
            {
                strGameCapturePath[iCharCnt] = (char)buf[iBflCnt++];
            }

            for (iCharCnt = 0; iCharCnt < GAMESENTENCE_MAX_COUNT; iCharCnt++)
            {
                strGameSentence[iCharCnt] = (char)buf[iBflCnt++];
            }

            // bFavorite is read little-endian from offset 13410. Bytes 01 00 00 00 give 1 and 00
            // 01 00 00 give 256, and a top byte of 0x80 or more shifts into bit 31 and gives a
            // negative int.
            int v1 = buf[iBflCnt++];
            int v2 = buf[iBflCnt++];
            int v3 = buf[iBflCnt++];
            bFavorite = (buf[iBflCnt++] << 24) + (v3 << 16) + (v2 << 8) + v1;

            // コンテンツユーザID
            for (iCharCnt = 0; iCharCnt < INJUSTICE_CONTENTS_USER_ID; iCharCnt++)
            {
                // The content user ID takes 128 bytes at 13414.
                strInjusticeContentsUserId[iCharCnt] = (char)buf[iBflCnt++];
            }

            for (iCharCnt = 0; iCharCnt < TIME_MAX_COUNT; iCharCnt++)
            {
                // Play end time takes 13 bytes at 13542. The rental flag follows at 13555 and the
                // match flag at 13559.
                strPlayEnd[iCharCnt] = (char)buf[iBflCnt++];
            }

            for (iCharCnt = 0; iCharCnt < 4; iCharCnt++)
            {
                strRentalFlag[iCharCnt] = (char)buf[iBflCnt++];
            }

            for (iCharCnt = 0; iCharCnt < 4; iCharCnt++)
            {
                strMatchFlag[iCharCnt] = (char)buf[iBflCnt++];
            }

            for (iCharCnt = 0; iCharCnt < MATCH_USER_MAX; iCharCnt++)
            {
                // The match user array takes 12 bytes at 13563, and the server time follows at
                // 13575.
                strMatchUser[iCharCnt] = (char)buf[iBflCnt++];
            }

            for (iCharCnt = 0; iCharCnt < TIME_MAX_COUNT; iCharCnt++)
            {
                strServerTime[iCharCnt] = (char)buf[iBflCnt++];
            }
            // Returns the cursor, which is 13588 on every call that completes because all widths
            // are fixed. That is four less than the 13592-byte array getbyte builds, so setbyte
            // never reads the last four bytes of a buffer from getbyte.
            return iBflCnt;
        }

        //////////////////////////////
        // get_strProductName
        // 概要：strProductName配列の文字列を返却する
        // 引数：なし
        // 戻値：strProductName配列が示す文字列文字列
        //////////////////////////////
        public String get_strProductName()
        {
            // The getters share one pattern. Convert.ToByte copies each char back to a byte and
            // throws OverflowException for a char above 255. The whole fixed width is decoded, and
            // then only trailing NULs are stripped. A NUL inside the text survives, so bytes 'A',
            // 0, 'B', 0 decode to "A\0B", not "A".
            Encoding sjisEnc = Encoding.GetEncoding(CMN_CONSTANCE_VALUE.ENCORDING_JIS);
            byte[] strByte = new byte[PRODUCTNAME_MAX_COUNT + 1];

            for (int i = 0; i < PRODUCTNAME_MAX_COUNT + 1; i++)
            {
                strByte[i] = Convert.ToByte(strProductName[i]);
            }

            return sjisEnc.GetString(strByte).TrimEnd('\0');
        }

        //////////////////////////////
        // set_strProductName
        // 概要：strProductName配列の文字列を保存する
        // 引数：str 保存する文字列
        // 戻値：なし
        //////////////////////////////
        public void set_strProductName(String str)
        {
            // The setters share one pattern: encode, copy as many bytes as fit, and pad the rest
            // with NUL. Bytes past the width are dropped without error, and a result that fills
            // the width leaves no NUL. A null str makes GetBytes throw ArgumentNullException
            // before the array is touched. In every setter the local named strTmp hides the strTmp
            // field.
            byte[] strTmp = Encoding.GetEncoding(CMN_CONSTANCE_VALUE.ENCORDING_JIS).GetBytes(str);

            for (int i = 0; i < PRODUCTNAME_MAX_COUNT + 1; i++)
            {
                // Each byte becomes a char of equal value, which keeps the one-byte-per-char form
                // that getbyte casts back with (byte).
                if (i < strTmp.Length) strProductName[i] = (char)strTmp[i];
                else strProductName[i] = '\0';
            }
        }

        //////////////////////////////
        // get_strServiceId
        // 概要：strServiceId配列の文字列を返却する
        // 引数：なし
        // 戻値：strServiceId配列が示す文字列文字列
        //////////////////////////////
        public String get_strServiceId()
        {
            // Decodes the 3 bytes that setbyte takes from offsets 0 to 2. An all-NUL field returns
            // an empty string.
            Encoding sjisEnc = Encoding.GetEncoding(CMN_CONSTANCE_VALUE.ENCORDING_JIS);
            byte[] strByte = new byte[3];

            for (int i = 0; i < 3; i++)
            {
                strByte[i] = Convert.ToByte(strServiceId[i]);
            }
            return sjisEnc.GetString(strByte).TrimEnd('\0');
        }

        //////////////////////////////
        // set_strServiceId
        // 概要：strServiceId配列の文字列を保存する
        // 引数：str 保存する文字列
        // 戻値：なし
        //////////////////////////////
        public void set_strServiceId(String str)
        {
            // With width 3, set_strServiceId("ABCD") stores 'A', 'B', 'C' and drops 'D', while
            // set_strServiceId("A") stores 'A', 0, 0.
            byte[] strTmp = Encoding.GetEncoding(CMN_CONSTANCE_VALUE.ENCORDING_JIS).GetBytes(str);

            for (int i = 0; i < 3; i++)
            {
                if (i < strTmp.Length) strServiceId[i] = (char)strTmp[i];
                else strServiceId[i] = '\0';
            }
        }

        //////////////////////////////
        // get_strProductId
        // 概要：strProductId配列の文字列を返却する
        // 引数：なし
        // 戻値：strProductId配列が示す文字列文字列
        //////////////////////////////
        public String get_strProductId()
        {

            // Decodes all 65 chars of the product ID, the field at buffer offset 3.
            Encoding sjisEnc = Encoding.GetEncoding(CMN_CONSTANCE_VALUE.ENCORDING_JIS);
            byte[] strByte = new byte[PRODUCTID_MAX_COUNT + 1];

            for (int i = 0; i < PRODUCTID_MAX_COUNT + 1; i++)
            {
                strByte[i] = Convert.ToByte(strProductId[i]);
            }

            return sjisEnc.GetString(strByte).TrimEnd('\0');
        }

        //////////////////////////////
        // set_strProductId
        // 概要：strProductId配列の文字列を保存する
        // 引数：str 保存する文字列
        // 戻値：なし
        //////////////////////////////
        public void set_strProductId(String str)
        {
            // A product ID that encodes to exactly 65 bytes fills the array with no NUL, and one
            // that encodes to 66 loses its last byte.
            byte[] strTmp = Encoding.GetEncoding(CMN_CONSTANCE_VALUE.ENCORDING_JIS).GetBytes(str);

            for (int i = 0; i < PRODUCTID_MAX_COUNT + 1; i++)
            {
                if (i < strTmp.Length) strProductId[i] = (char)strTmp[i];
                else strProductId[i] = '\0';
            }
        }

        //////////////////////////////
        // get_strMakerName
        // 概要：strMakerName配列の文字列を返却する
        // 引数：なし
        // 戻値：strMakerName配列が示す文字列文字列
        //////////////////////////////
        public String get_strMakerName()
        {

            // Decodes the 31-char maker name at offset 197.
            Encoding sjisEnc = Encoding.GetEncoding(CMN_CONSTANCE_VALUE.ENCORDING_JIS);
            byte[] strByte = new byte[MAKERNAME_MAX_COUNT + 1];

            for (int i = 0; i < MAKERNAME_MAX_COUNT + 1; i++)
            {
                strByte[i] = Convert.ToByte(strMakerName[i]);
            }

            return sjisEnc.GetString(strByte).TrimEnd('\0');
        }

        //////////////////////////////
        // set_strMakerName
        // 概要：strMakerName配列の文字列を保存する
        // 引数：str 保存する文字列
        // 戻値：なし
        //////////////////////////////
        public void set_strMakerName(String str)
        {
            // The limit counts encoded bytes, not characters. 31 one-byte characters fit, but only
            // 15 two-byte characters fit whole.
            byte[] strTmp = Encoding.GetEncoding(CMN_CONSTANCE_VALUE.ENCORDING_JIS).GetBytes(str);

            for (int i = 0; i < MAKERNAME_MAX_COUNT + 1; i++)
            {
                if (i < strTmp.Length) strMakerName[i] = (char)strTmp[i];
                else strMakerName[i] = '\0';
            }
        }

        //////////////////////////////
        // get_strOldPlatform
        // 概要：strOldPlatform配列の文字列を返却する
        // 引数：なし
        // 戻値：strOldPlatform配列が示す文字列文字列
        //////////////////////////////
        public String get_strOldPlatform()
        {

            // Decodes the 21 chars at offset 228, using the same 20 + 1 literal as the
            // constructor.
            Encoding sjisEnc = Encoding.GetEncoding(CMN_CONSTANCE_VALUE.ENCORDING_JIS);
            byte[] strByte = new byte[20 + 1];

            for (int i = 0; i < 20 + 1; i++)
            {
                strByte[i] = Convert.ToByte(strOldPlatform[i]);
            }

            return sjisEnc.GetString(strByte).TrimEnd('\0');
        }

        //////////////////////////////
        // set_strOldPlatform
        // 概要：strOldPlatform配列の文字列を保存する
        // 引数：str 保存する文字列
        // 戻値：なし
        //////////////////////////////
        public void set_strOldPlatform(String str)
        {
            // The loop bound is the literal 20 + 1 and must stay equal to the array size set in
            // the constructor, or the loop runs past the end or leaves old bytes behind.
            byte[] strTmp = Encoding.GetEncoding(CMN_CONSTANCE_VALUE.ENCORDING_JIS).GetBytes(str);

            for (int i = 0; i < 20 + 1; i++)
            {
                if (i < strTmp.Length) strOldPlatform[i] = (char)strTmp[i];
                else strOldPlatform[i] = '\0';
            }
        }

        //////////////////////////////
        // get_strGenreName
        // 概要：strGenreName配列の文字列を返却する
        // 引数：なし
        // 戻値：strGenreName配列が示す文字列文字列
        //////////////////////////////
        public String get_strGenreName()
        {

            // Decodes the 31-char genre name at offset 249. It has the same width as the maker
            // name.
            Encoding sjisEnc = Encoding.GetEncoding(CMN_CONSTANCE_VALUE.ENCORDING_JIS);
            byte[] strByte = new byte[GENRENAME_MAX_COUNT + 1];

            for (int i = 0; i < GENRENAME_MAX_COUNT + 1; i++)
            {
                strByte[i] = Convert.ToByte(strGenreName[i]);
            }

            return sjisEnc.GetString(strByte).TrimEnd('\0');
        }

        //////////////////////////////
        // set_strGenreName
        // 概要：strGenreName配列の文字列を保存する
        // 引数：str 保存する文字列
        // 戻値：なし
        //////////////////////////////
        public void set_strGenreName(String str)
        {
            // Shares the 31-byte width with set_strMakerName, so the same byte count rule applies.
            byte[] strTmp = Encoding.GetEncoding(CMN_CONSTANCE_VALUE.ENCORDING_JIS).GetBytes(str);

            for (int i = 0; i < GENRENAME_MAX_COUNT + 1; i++)
            {
                if (i < strTmp.Length) strGenreName[i] = (char)strTmp[i];
                else strGenreName[i] = '\0';
            }
        }

        //////////////////////////////
        // get_strSaleDay
        // 概要：strSaleDay配列の文字列を返却する
        // 引数：なし
        // 戻値：strSaleDay文字列
        //////////////////////////////
        public String get_strSaleDay()
        {

            // Decodes the 11-char sale day at offset 280 as text. No date parsing happens here.
            Encoding sjisEnc = Encoding.GetEncoding(CMN_CONSTANCE_VALUE.ENCORDING_JIS);
            byte[] strByte = new byte[SALEDAY_MAX_COUNT + 1];

            for (int i = 0; i < SALEDAY_MAX_COUNT + 1; i++)
            {
                strByte[i] = Convert.ToByte(strSaleDay[i]);
            }

            return sjisEnc.GetString(strByte).TrimEnd('\0');
        }

        //////////////////////////////
        // set_strSaleDay
        // 概要：strSaleDay配列の文字列を保存する
        // 引数：str 保存する文字列
        // 戻値：なし
        //////////////////////////////
        public void set_strSaleDay(String str)
        {
            // Accepts any text with no format check and cuts it to 11 bytes.
            byte[] strTmp = Encoding.GetEncoding(CMN_CONSTANCE_VALUE.ENCORDING_JIS).GetBytes(str);

            for (int i = 0; i < SALEDAY_MAX_COUNT + 1; i++)
            {
                if (i < strTmp.Length) strSaleDay[i] = (char)strTmp[i];
                else strSaleDay[i] = '\0';
            }
        }

        //////////////////////////////
        // get_strGameRunCnt
        // 概要：strGameRunCnt配列の文字列を返却する
        // 引数：なし
        // 戻値：strGameRunCnt文字列
        //////////////////////////////
        public String get_strGameRunCnt()
        {
            // The run count is kept as text, 11 chars at offset 291. The getter returns digits as
            // a string and parses nothing.
            Encoding sjisEnc = Encoding.GetEncoding(CMN_CONSTANCE_VALUE.ENCORDING_JIS);
            byte[] strByte = new byte[GAMERUNCNT_MAX_COUNT + 1];

            for (int i = 0; i < GAMERUNCNT_MAX_COUNT + 1; i++)
            {
                strByte[i] = Convert.ToByte(strGameRunCnt[i]);
            }

            return sjisEnc.GetString(strByte).TrimEnd('\0');
        }

        //////////////////////////////
        // set_strGameRunCnt
        // 概要：strGameRunCnt配列の文字列を保存する
        // 引数：str 保存する文字列
        // 戻値：なし
        //////////////////////////////
        public void set_strGameRunCnt(String str)
        {
            // For example, "12345" stores five digit bytes followed by six NULs.
            byte[] strTmp = Encoding.GetEncoding(CMN_CONSTANCE_VALUE.ENCORDING_JIS).GetBytes(str);

            for (int i = 0; i < GAMERUNCNT_MAX_COUNT + 1; i++)
            {
                if (i < strTmp.Length) strGameRunCnt[i] = (char)strTmp[i];
                else strGameRunCnt[i] = '\0';
            }
        }
        //////////////////////////////
        // get_strDate
        // 概要：strDate配列の文字列を返却する
        // 引数：なし
        // 戻値：strDate配列が示す文字列文字列
        //////////////////////////////
        public String get_strDate()
        {

            // Decodes all 20 chars at offset 689. The width has no extra byte.
            Encoding sjisEnc = Encoding.GetEncoding(CMN_CONSTANCE_VALUE.ENCORDING_JIS);
            byte[] strByte = new byte[DATE_MAX_COUNT];

            for (int i = 0; i < DATE_MAX_COUNT; i++)
            {
                strByte[i] = Convert.ToByte(strDate[i]);
            }

            return sjisEnc.GetString(strByte).TrimEnd('\0');
        }

        //////////////////////////////
        // set_strDate
        // 概要：strDate配列の文字列を保存する
        // 引数：str 保存する文字列
        // 戻値：なし
        //////////////////////////////
        public void set_strDate(String str)
        {
            // A value that encodes to 20 bytes fills strDate completely, and get_strDate still
            // returns it whole because it reads by width, not up to a NUL.
            byte[] strTmp = Encoding.GetEncoding(CMN_CONSTANCE_VALUE.ENCORDING_JIS).GetBytes(str);

            for (int i = 0; i < DATE_MAX_COUNT; i++)
            {
                if (i < strTmp.Length) strDate[i] = (char)strTmp[i];
                else strDate[i] = '\0';
            }
        }

        //////////////////////////////
        // get_strManualDate
        // 概要：strManualDate配列の文字列を返却する
        // 引数：なし
        // 戻値：strManualDate配列が示す文字列文字列
        //////////////////////////////
        public String get_strManualDate()
        {

            // Decodes the 20-char manual date at offset 709.
            Encoding sjisEnc = Encoding.GetEncoding(CMN_CONSTANCE_VALUE.ENCORDING_JIS);
            byte[] strByte = new byte[DATE_MAX_COUNT];

            for (int i = 0; i < DATE_MAX_COUNT; i++)
            {
                strByte[i] = Convert.ToByte(strManualDate[i]);
            }

            return sjisEnc.GetString(strByte).TrimEnd('\0');
        }

        //////////////////////////////
        // set_strManualDate
        // 概要：strManualDate配列の文字列を保存する
        // 引数：str 保存する文字列
        // 戻値：なし
        //////////////////////////////
        public void set_strManualDate(String str)
        {
            // Writes the 20-char manual date, with the same truncation and padding as set_strDate.
            byte[] strTmp = Encoding.GetEncoding(CMN_CONSTANCE_VALUE.ENCORDING_JIS).GetBytes(str);

            for (int i = 0; i < DATE_MAX_COUNT; i++)
            {
                if (i < strTmp.Length) strManualDate[i] = (char)strTmp[i];
                else strManualDate[i] = '\0';
            }
        }

        //////////////////////////////
        // get_strMusicDirectDate
        // 概要：strMusicDirectDate配列の文字列を返却する
        // 引数：なし
        // 戻値：strMusicDirectDate配列が示す文字列
        //////////////////////////////
        public String get_strMusicDirectDate()
        {

            // Decodes the 20-char music direct date at offset 729.
            Encoding sjisEnc = Encoding.GetEncoding(CMN_CONSTANCE_VALUE.ENCORDING_JIS);
            byte[] strByte = new byte[DATE_MAX_COUNT];

            for (int i = 0; i < DATE_MAX_COUNT; i++)
            {
                strByte[i] = Convert.ToByte(strMusicDirectDate[i]);
            }

            return sjisEnc.GetString(strByte).TrimEnd('\0');
        }

        //////////////////////////////
        // set_strMusicDirectDate
        // 概要：strMusicDirectDate配列の文字列を保存する
        // 引数：str 保存する文字列
        // 戻値：なし
        //////////////////////////////
        public void set_strMusicDirectDate(String str)
        {
            // Writes the 20-char music direct date, NUL-padded.
            byte[] strTmp = Encoding.GetEncoding(CMN_CONSTANCE_VALUE.ENCORDING_JIS).GetBytes(str);

            for (int i = 0; i < DATE_MAX_COUNT; i++)
            {
                if (i < strTmp.Length) strMusicDirectDate[i] = (char)strTmp[i];
                else strMusicDirectDate[i] = '\0';
            }
        }

        //////////////////////////////
        // get_strStatus
        // 概要：strStatus配列の文字列を返却する
        // 引数：なし
        // 戻値：strStatus配列が示す文字列文字列
        //////////////////////////////
        public String get_strStatus()
        {

            // Decodes the two status chars at offset 13152. A single '1' followed by a NUL returns
            // "1".
            Encoding sjisEnc = Encoding.GetEncoding(CMN_CONSTANCE_VALUE.ENCORDING_JIS);
            byte[] strByte = new byte[STATUS_MAX_COUNT];

            for (int i = 0; i < STATUS_MAX_COUNT; i++)
            {
                strByte[i] = Convert.ToByte(strStatus[i]);
            }

            return sjisEnc.GetString(strByte).TrimEnd('\0');
        }

        //////////////////////////////
        // set_strStatus
        // 概要：strStatus配列の文字列を保存する
        // 引数：str 保存する文字列
        // 戻値：なし
        //////////////////////////////
        public void set_strStatus(String str)
        {
            // Only the first two encoded bytes are kept, so "123" becomes "12".
            byte[] strTmp = Encoding.GetEncoding(CMN_CONSTANCE_VALUE.ENCORDING_JIS).GetBytes(str);

            for (int i = 0; i < STATUS_MAX_COUNT; i++)
            {
                if (i < strTmp.Length) strStatus[i] = (char)strTmp[i];
                else strStatus[i] = '\0';
            }
        }

        //////////////////////////////
        // get_strGameCapturePath
        // 概要：strGameCapturePath配列の文字列を返却する
        // 引数：なし
        // 戻値：strGameCapturePath配列が示す文字列文字列
        //////////////////////////////
        public String get_strGameCapturePath()
        {

            // Decodes the 128-char capture path at offset 13154.
            Encoding sjisEnc = Encoding.GetEncoding(CMN_CONSTANCE_VALUE.ENCORDING_JIS);
            byte[] strByte = new byte[GAMECAPTURE_MAX_COUNT];

            for (int i = 0; i < GAMECAPTURE_MAX_COUNT; i++)
            {
                strByte[i] = Convert.ToByte(strGameCapturePath[i]);
            }

            return sjisEnc.GetString(strByte).TrimEnd('\0');
        }

        //////////////////////////////
        // set_strGameCapturePath
        // 概要：strGameCapturePath配列の文字列を保存する
        // 引数：str 保存する文字列
        // 戻値：なし
        //////////////////////////////
        public void set_strGameCapturePath(String str)
        {
            // Writes at most 128 bytes of capture path. Any longer path is cut off without error.
            byte[] strTmp = Encoding.GetEncoding(CMN_CONSTANCE_VALUE.ENCORDING_JIS).GetBytes(str);

            for (int i = 0; i < GAMECAPTURE_MAX_COUNT; i++)
            {
                if (i < strTmp.Length) strGameCapturePath[i] = (char)strTmp[i];
                else strGameCapturePath[i] = '\0';
            }
        }


        //////////////////////////////
        // get_strGameSentence
        // 概要：strGameSentence配列の文字列を返却する
        // 引数：なし
        // 戻値：strGameSentence配列が示す文字列文字列
        //////////////////////////////
        public String get_strGameSentence()
        {

            // Decodes the 128-char game sentence at offset 13282.
            Encoding sjisEnc = Encoding.GetEncoding(CMN_CONSTANCE_VALUE.ENCORDING_JIS);
            byte[] strByte = new byte[GAMESENTENCE_MAX_COUNT];

            for (int i = 0; i < GAMESENTENCE_MAX_COUNT; i++)
            {
                strByte[i] = Convert.ToByte(strGameSentence[i]);
            }

            return sjisEnc.GetString(strByte).TrimEnd('\0');
        }

        //////////////////////////////
        // set_strGameSentence
        // 概要：strGameSentence配列の文字列を保存する
        // 引数：str 保存する文字列
        // 戻値：なし
        //////////////////////////////
        public void set_strGameSentence(String str)
        {
            // Writes up to 128 bytes of sentence text, padding the rest with NUL.
            byte[] strTmp = Encoding.GetEncoding(CMN_CONSTANCE_VALUE.ENCORDING_JIS).GetBytes(str);

            for (int i = 0; i < GAMESENTENCE_MAX_COUNT; i++)
            {
                if (i < strTmp.Length) strGameSentence[i] = (char)strTmp[i];
                else strGameSentence[i] = '\0';
            }
        }

        //////////////////////////////
        // get_strNewVersionDate
        // 概要：strNewVersionDate配列の文字列を返却する
        // 引数：なし
        // 戻値：strNewVersionDate配列が示す文字列文字列
        //////////////////////////////
        public String get_strNewVersionDate()
        {

            // Decodes the 20-char new version date at offset 749.
            Encoding sjisEnc = Encoding.GetEncoding(CMN_CONSTANCE_VALUE.ENCORDING_JIS);
            byte[] strByte = new byte[DATE_MAX_COUNT];

            for (int i = 0; i < DATE_MAX_COUNT; i++)
            {
                strByte[i] = Convert.ToByte(strNewVersionDate[i]);
            }

            return sjisEnc.GetString(strByte).TrimEnd('\0');
        }

        //////////////////////////////
        // set_strNewVersionDate
        // 概要：strNewVersionDate配列の文字列を保存する
        // 引数：str 保存する文字列
        // 戻値：なし
        //////////////////////////////
        public void set_strNewVersionDate(String str)
        {
            // Writes the 20-char new version date, NUL-padded.
            byte[] strTmp = Encoding.GetEncoding(CMN_CONSTANCE_VALUE.ENCORDING_JIS).GetBytes(str);

            for (int i = 0; i < DATE_MAX_COUNT; i++)
            {
                if (i < strTmp.Length) strNewVersionDate[i] = (char)strTmp[i];
                else strNewVersionDate[i] = '\0';
            }
        }

        //////////////////////////////
        // get_strNewVersionManualDate
        // 概要：strNewVersionManualDate配列の文字列を返却する
        // 引数：なし
        // 戻値：strNewVersionManualDate配列が示す文字列文字列
        //////////////////////////////
        public String get_strNewVersionManualDate()
        {

            // Decodes the 20-char new version manual date at offset 769.
            Encoding sjisEnc = Encoding.GetEncoding(CMN_CONSTANCE_VALUE.ENCORDING_JIS);
            byte[] strByte = new byte[DATE_MAX_COUNT];

            for (int i = 0; i < DATE_MAX_COUNT; i++)
            {
                strByte[i] = Convert.ToByte(strNewVersionManualDate[i]);
            }

            return sjisEnc.GetString(strByte).TrimEnd('\0');
        }

        //////////////////////////////
        // set_strNewVersionManualDate
        // 概要：strNewVersionManualDate配列の文字列を保存する
        // 引数：str 保存する文字列
        // 戻値：なし
        //////////////////////////////
        public void set_strNewVersionManualDate(String str)
        {
            // Writes the 20-char new version manual date, NUL-padded.
            byte[] strTmp = Encoding.GetEncoding(CMN_CONSTANCE_VALUE.ENCORDING_JIS).GetBytes(str);

            for (int i = 0; i < DATE_MAX_COUNT; i++)
            {
                if (i < strTmp.Length) strNewVersionManualDate[i] = (char)strTmp[i];
                else strNewVersionManualDate[i] = '\0';
            }
        }

        //////////////////////////////
        // get_strNewVersionMusicDirectDate
        // 概要：strNewVersionMusicDirectDate配列の文字列を返却する
        // 引数：なし
        // 戻値：strNewVersionMusicDirectDate配列が示す文字列
        //////////////////////////////
        public String get_strNewVersionMusicDirectDate()
        {

            // Decodes the 20-char new version music direct date at offset 789, the last of the six
            // date fields.
            Encoding sjisEnc = Encoding.GetEncoding(CMN_CONSTANCE_VALUE.ENCORDING_JIS);
            byte[] strByte = new byte[DATE_MAX_COUNT];

            for (int i = 0; i < DATE_MAX_COUNT; i++)
            {
                strByte[i] = Convert.ToByte(strNewVersionMusicDirectDate[i]);
            }

            return sjisEnc.GetString(strByte).TrimEnd('\0');
        }

        //////////////////////////////
        // set_strNewVersionMusicDirectDate
        // 概要：strNewVersionMusicDirectDate配列の文字列を保存する
        // 引数：str 保存する文字列
        // 戻値：なし
        //////////////////////////////
        public void set_strNewVersionMusicDirectDate(String str)
        {
            // Writes the 20-char new version music direct date, NUL-padded.
            byte[] strTmp = Encoding.GetEncoding(CMN_CONSTANCE_VALUE.ENCORDING_JIS).GetBytes(str);

            for (int i = 0; i < DATE_MAX_COUNT; i++)
            {
                if (i < strTmp.Length) strNewVersionMusicDirectDate[i] = (char)strTmp[i];
                else strNewVersionMusicDirectDate[i] = '\0';
            }
        }

        //////////////////////////////
        // get_strFileName
        // 概要：strFileName配列の文字列を返却する
        // 引数：なし
        // 戻値：strFileName配列が示す文字列文字列
        //////////////////////////////
        public String get_strFileName()
        {
            // Decodes the 129-char file name at offset 302.
            Encoding sjisEnc = Encoding.GetEncoding(CMN_CONSTANCE_VALUE.ENCORDING_JIS);
            byte[] strByte = new byte[FILENAME_MAX_COUNT + 1];

            for (int i = 0; i < FILENAME_MAX_COUNT + 1; i++)
            {
                strByte[i] = Convert.ToByte(strFileName[i]);
            }

            return sjisEnc.GetString(strByte).TrimEnd('\0');
        }

        //////////////////////////////
        // set_strFileName
        // 概要：strFileName配列の文字列を保存する
        // 引数：str 保存する文字列
        // 戻値：なし
        //////////////////////////////
        public void set_strFileName(String str)
        {
            // Writes up to 129 bytes of file name.
            byte[] strTmp = Encoding.GetEncoding(CMN_CONSTANCE_VALUE.ENCORDING_JIS).GetBytes(str);

            for (int i = 0; i < FILENAME_MAX_COUNT + 1; i++)
            {
                if (i < strTmp.Length) strFileName[i] = (char)strTmp[i];
                else strFileName[i] = '\0';
            }
        }

        //////////////////////////////
        // get_strManualFileName
        // 概要：strManualFileName配列の文字列を返却する
        // 引数：なし
        // 戻値：strManualFileName配列が示す文字列文字列
        //////////////////////////////
        public String get_strManualFileName()
        {
            // Decodes the 129-char manual file name at offset 431.
            Encoding sjisEnc = Encoding.GetEncoding(CMN_CONSTANCE_VALUE.ENCORDING_JIS);
            byte[] strByte = new byte[MANUALFILENAME_MAX_COUNT + 1];

            for (int i = 0; i < MANUALFILENAME_MAX_COUNT + 1; i++)
            {
                strByte[i] = Convert.ToByte(strManualFileName[i]);
            }

            return sjisEnc.GetString(strByte).TrimEnd('\0');
        }

        //////////////////////////////
        // set_strManualFileName
        // 概要：strManualFileName配列の文字列を保存する
        // 引数：str 保存する文字列
        // 戻値：なし
        //////////////////////////////
        public void set_strManualFileName(String str)
        {
            // Writes up to 129 bytes of manual file name.
            byte[] strTmp = Encoding.GetEncoding(CMN_CONSTANCE_VALUE.ENCORDING_JIS).GetBytes(str);

            for (int i = 0; i < MANUALFILENAME_MAX_COUNT + 1; i++)
            {
                if (i < strTmp.Length) strManualFileName[i] = (char)strTmp[i];
                else strManualFileName[i] = '\0';
            }
        }

        //////////////////////////////
        // get_strMusicDirectFileName
        // 概要：strMusicDirectFileName配列の文字列を返却する
        // 引数：なし
        // 戻値：strMusicDirectFileName配列が示す文字列文字列
        //////////////////////////////
        public String get_strMusicDirectFileName()
        {
            // The width comes from MANUALFILENAME_MAX_COUNT, not from a constant of its own.
            Encoding sjisEnc = Encoding.GetEncoding(CMN_CONSTANCE_VALUE.ENCORDING_JIS);
            byte[] strByte = new byte[MANUALFILENAME_MAX_COUNT + 1];

            for (int i = 0; i < MANUALFILENAME_MAX_COUNT + 1; i++)
            {
                strByte[i] = Convert.ToByte(strMusicDirectFileName[i]);
            }

            return sjisEnc.GetString(strByte).TrimEnd('\0');
        }

        //////////////////////////////
        // set_strMusicDirectFileName
        // 概要：strMusicDirectFileName配列の文字列を保存する
        // 引数：str 保存する文字列
        // 戻値：なし
        //////////////////////////////
        public void set_strMusicDirectFileName(String str)
        {
            // Uses the same MANUALFILENAME_MAX_COUNT + 1 bound as set_strManualFileName.
            byte[] strTmp = Encoding.GetEncoding(CMN_CONSTANCE_VALUE.ENCORDING_JIS).GetBytes(str);

            for (int i = 0; i < MANUALFILENAME_MAX_COUNT + 1; i++)
            {
                if (i < strTmp.Length) strMusicDirectFileName[i] = (char)strTmp[i];
                else strMusicDirectFileName[i] = '\0';
            }
        }

        //////////////////////////////
        // get_strExePath
        // 概要：strExePath配列の文字列を返却する
        // 引数：slot 配列の番号
        // 戻値：strExePath配列が示す文字列文字列
        //////////////////////////////
        public String get_strExePath(int slot = 0)
        {

            // slot defaults to 0 and selects one 128-char row, which getbyte places at 874 + 128 ×
            // slot. A slot outside 0 to 9 throws IndexOutOfRangeException before any decoding.
            Encoding sjisEnc = Encoding.GetEncoding(CMN_CONSTANCE_VALUE.ENCORDING_JIS);
            byte[] strByte = new byte[PATH_MAX_COUNT];

            for (int i = 0; i < PATH_MAX_COUNT; i++)
            {
                strByte[i] = Convert.ToByte(strExePath[slot][i]);
            }

            return sjisEnc.GetString(strByte).TrimEnd('\0');
        }

        //////////////////////////////////
        //// set_strExePath
        //// 概要：strExePath配列の文字列を保存する
        //// 引数：str 保存する文字列
        //// 戻値：なし
        ////////////////////////////////
        public void set_strExePath(int slot, String str)
        {
            // Unlike the getter, slot has no default. A path that encodes to 128 bytes or more
            // fills the row with no NUL.
            byte[] strTmp = Encoding.GetEncoding(CMN_CONSTANCE_VALUE.ENCORDING_JIS).GetBytes(str);

            for (int i = 0; i < PATH_MAX_COUNT; i++)
            {
                if (i < strTmp.Length) strExePath[slot][i] = (char)strTmp[i];
                else strExePath[slot][i] = '\0';
            }
        }

        //////////////////////////////
        // get_strSaveFilePath
        // 概要：strSaveFilePath配列の文字列を返却する
        // 引数：slot 配列の番号
        // 戻値：strSaveFilePath配列が示す文字列文字列
        //////////////////////////////
        public String get_strSaveFilePath(int slot = 0)
        {

            // Row slot is at buffer offset 2154 + 128 × slot.
            Encoding sjisEnc = Encoding.GetEncoding(CMN_CONSTANCE_VALUE.ENCORDING_JIS);
            byte[] strByte = new byte[PATH_MAX_COUNT];

            for (int i = 0; i < PATH_MAX_COUNT; i++)
            {
                strByte[i] = Convert.ToByte(strSaveFilePath[slot][i]);
            }

            return sjisEnc.GetString(strByte).TrimEnd('\0');
        }

        //////////////////////////////////
        //// set_strSaveFilePath
        //// 概要：strSaveFilePath配列の文字列を保存する
        //// 引数：str 保存する文字列
        //// 戻値：なし
        ////////////////////////////////
        public void set_strSaveFilePath(int slot, String str)
        {
            // Writes one 128-char save-file row and leaves the other nine slots unchanged.
            byte[] strTmp = Encoding.GetEncoding(CMN_CONSTANCE_VALUE.ENCORDING_JIS).GetBytes(str);

            for (int i = 0; i < PATH_MAX_COUNT; i++)
            {
                if (i < strTmp.Length) strSaveFilePath[slot][i] = (char)strTmp[i];
                else strSaveFilePath[slot][i] = '\0';
            }
        }
        //////////////////////////////
        // get_strReadmePath
        // 概要：strReadmePath配列の文字列を返却する
        // 引数：slot 配列の番号
        // 戻値：strReadmePath配列が示す文字列文字列
        //////////////////////////////
        public String get_strReadmePath(int slot = 0)
        {

            // Row slot is at buffer offset 3434 + 128 × slot.
            Encoding sjisEnc = Encoding.GetEncoding(CMN_CONSTANCE_VALUE.ENCORDING_JIS);
            byte[] strByte = new byte[PATH_MAX_COUNT];

            for (int i = 0; i < PATH_MAX_COUNT; i++)
            {
                strByte[i] = Convert.ToByte(strReadmePath[slot][i]);
            }

            return sjisEnc.GetString(strByte).TrimEnd('\0');
        }

        //////////////////////////////////
        //// set_strReadmePath
        //// 概要：strReadmePath配列の文字列を保存する
        //// 引数：str 保存する文字列
        //// 戻値：なし
        ////////////////////////////////
        public void set_strReadmePath(int slot, String str)
        {
            // Writes one 128-char readme row.
            byte[] strTmp = Encoding.GetEncoding(CMN_CONSTANCE_VALUE.ENCORDING_JIS).GetBytes(str);

            for (int i = 0; i < PATH_MAX_COUNT; i++)
            {
                if (i < strTmp.Length) strReadmePath[slot][i] = (char)strTmp[i];
                else strReadmePath[slot][i] = '\0';
            }
        }

        //////////////////////////////
        // get_strKiyakuPath
        // 概要：strKiyakuPath配列の文字列を返却する
        // 引数：slot 配列の番号
        // 戻値：strKiyakuPath配列が示す文字列文字列
        //////////////////////////////
        public String get_strKiyakuPath(int slot = 0)
        {

            // Row slot is at buffer offset 4714 + 128 × slot.
            Encoding sjisEnc = Encoding.GetEncoding(CMN_CONSTANCE_VALUE.ENCORDING_JIS);
            byte[] strByte = new byte[PATH_MAX_COUNT];

            for (int i = 0; i < PATH_MAX_COUNT; i++)
            {
                strByte[i] = Convert.ToByte(strKiyakuPath[slot][i]);
            }

            return sjisEnc.GetString(strByte).TrimEnd('\0');
        }

        //////////////////////////////////
        //// set_strKiyakuPath
        //// 概要：strKiyakuPath配列の文字列を保存する
        //// 引数：str 保存する文字列
        //// 戻値：なし
        ////////////////////////////////
        public void set_strKiyakuPath(int slot, String str)
        {
            // Writes one 128-char row of strKiyakuPath.
            byte[] strTmp = Encoding.GetEncoding(CMN_CONSTANCE_VALUE.ENCORDING_JIS).GetBytes(str);

            for (int i = 0; i < PATH_MAX_COUNT; i++)
            {
                if (i < strTmp.Length) strKiyakuPath[slot][i] = (char)strTmp[i];
                else strKiyakuPath[slot][i] = '\0';
            }
        }

        //////////////////////////////
        // get_strManualPath
        // 概要：strManualPath配列の文字列を返却する
        // 引数：slot 配列の番号
        // 戻値：strManualPath配列が示す文字列文字列
        //////////////////////////////
        public String get_strManualPath(int slot = 0)
        {

            // Row slot is at buffer offset 5994 + 128 × slot.
            Encoding sjisEnc = Encoding.GetEncoding(CMN_CONSTANCE_VALUE.ENCORDING_JIS);
            byte[] strByte = new byte[PATH_MAX_COUNT];

            for (int i = 0; i < PATH_MAX_COUNT; i++)
            {
                strByte[i] = Convert.ToByte(strManualPath[slot][i]);
            }

            return sjisEnc.GetString(strByte).TrimEnd('\0');
        }

        ////////////////////////////////
        //// set_strManualPath
        //// 概要：strManualPath配列の文字列を保存する
        //// 引数：str 保存する文字列
        //// 戻値：なし
        ////////////////////////////////
        public void set_strManualPath(int slot, String str)
        {
            // Writes one 128-char manual path row.
            byte[] strTmp = Encoding.GetEncoding(CMN_CONSTANCE_VALUE.ENCORDING_JIS).GetBytes(str);

            for (int i = 0; i < PATH_MAX_COUNT; i++)
            {
                if (i < strTmp.Length) strManualPath[slot][i] = (char)strTmp[i];
                else strManualPath[slot][i] = '\0';
            }
        }

        //////////////////////////////
        // get_bExeType
        // 概要：起動順を返却する
        // 引数：slot 配列の番号
        // 戻値：起動順
        //////////////////////////////
        public int get_bExeType(int slot)
        {
            // Unlike the path getters, slot has no default. The value comes back as a plain int
            // with no range check.
            return bExeType[slot];
        }

        //////////////////////////////
        // set_bExeType
        // 概要：起動順を設定する
        // 引数：slot 配列の番号、val 起動順
        // 戻値：なし
        //////////////////////////////
        public void set_bExeType(int slot, int val)
        {
            // Stores any int. getbyte writes it little-endian at 13112 + 4 × slot, so 258 becomes
            // bytes 02 01 00 00.
            bExeType[slot] = val;
        }

        //////////////////////////////
        // get_strMusicDirectPath
        // 概要：strMusicDirectPath配列の文字列を返却する
        // 引数：slot 配列の番号
        // 戻値：strMusicDirectPath配列が示す文字列文字列
        //////////////////////////////
        public String get_strMusicDirectPath(int slot = 0)
        {

            // Row slot is at buffer offset 7274 + 128 × slot.
            Encoding sjisEnc = Encoding.GetEncoding(CMN_CONSTANCE_VALUE.ENCORDING_JIS);
            byte[] strByte = new byte[PATH_MAX_COUNT];

            for (int i = 0; i < PATH_MAX_COUNT; i++)
            {
                strByte[i] = Convert.ToByte(strMusicDirectPath[slot][i]);
            }

            return sjisEnc.GetString(strByte).TrimEnd('\0');
        }

        //////////////////////////////
        //// set_strMusicDirectPath
        //// 概要：strMusicDirectPath配列の文字列を保存する
        //// 引数：str 保存する文字列
        //// 戻値：なし
        //////////////////////////////
        public void set_strMusicDirectPath(int slot, String str)
        {
            // Writes one 128-char music direct path row.
            byte[] strTmp = Encoding.GetEncoding(CMN_CONSTANCE_VALUE.ENCORDING_JIS).GetBytes(str);

            for (int i = 0; i < PATH_MAX_COUNT; i++)
            {
                if (i < strTmp.Length) strMusicDirectPath[slot][i] = (char)strTmp[i];
                else strMusicDirectPath[slot][i] = '\0';
            }
        }

        //////////////////////////////
        // get_strReadmeSentence
        // 概要：strReadmeSentence配列の文字列を返却する
        // 引数：slot 配列の番号
        // 戻値：strReadmeSentence配列が示す文字列文字列
        //////////////////////////////
        public String get_strReadmeSentence(int slot = 0)
        {
            // Row slot is at buffer offset 10552 + 64 × slot.
            Encoding sjisEnc = Encoding.GetEncoding(CMN_CONSTANCE_VALUE.ENCORDING_JIS);
            byte[] strByte = new byte[SENTENCE_MAX_COUNT];

            for (int i = 0; i < SENTENCE_MAX_COUNT; i++)
            {
                strByte[i] = Convert.ToByte(strReadmeSentence[slot][i]);
            }

            return sjisEnc.GetString(strByte).TrimEnd('\0');
        }

        //////////////////////////////////
        //// set_strReadmeSentence
        //// 概要：strReadmeSentence配列の文字列を保存する
        //// 引数：str 保存する文字列
        //// 戻値：なし
        ////////////////////////////////
        public void set_strReadmeSentence(int slot, String str)
        {
            // Writes up to 64 bytes into one readme sentence row.
            byte[] strTmp = Encoding.GetEncoding(CMN_CONSTANCE_VALUE.ENCORDING_JIS).GetBytes(str);

            for (int i = 0; i < SENTENCE_MAX_COUNT; i++)
            {
                if (i < strTmp.Length) strReadmeSentence[slot][i] = (char)strTmp[i];
                else strReadmeSentence[slot][i] = '\0';
            }
        }

        //////////////////////////////
        // get_strExeSentence
        // 概要：strExeSentence配列の文字列を返却する
        // 引数：slot 配列の番号
        // 戻値：strExeSentence配列が示す文字列文字列
        //////////////////////////////
        public String get_strExeSentence(int slot = 0)
        {
            // Row slot is at buffer offset 9912 + 64 × slot, the first row of the sentence block.
            Encoding sjisEnc = Encoding.GetEncoding(CMN_CONSTANCE_VALUE.ENCORDING_JIS);
            byte[] strByte = new byte[SENTENCE_MAX_COUNT];

            for (int i = 0; i < SENTENCE_MAX_COUNT; i++)
            {
                strByte[i] = Convert.ToByte(strExeSentence[slot][i]);
            }

            return sjisEnc.GetString(strByte).TrimEnd('\0');
        }

        ////////////////////////////////
        //// set_strExeSentence
        //// 概要：strExeSentence配列の文字列を保存する
        //// 引数：str 保存する文字列
        //// 戻値：なし
        ////////////////////////////////
        public void set_strExeSentence(int slot, String str)
        {
            // Writes up to 64 bytes into one executable sentence row.
            byte[] strTmp = Encoding.GetEncoding(CMN_CONSTANCE_VALUE.ENCORDING_JIS).GetBytes(str);

            for (int i = 0; i < SENTENCE_MAX_COUNT; i++)
            {
                if (i < strTmp.Length) strExeSentence[slot][i] = (char)strTmp[i];
                else strExeSentence[slot][i] = '\0';
            }
        }

        //////////////////////////////
        // get_strKiyakuSentence
        // 概要：strKiyakuSentence配列の文字列を返却する
        // 引数：slot 配列の番号
        // 戻値：strKiyakuSentence配列が示す文字列文字列
        //////////////////////////////
        public String get_strKiyakuSentence(int slot = 0)
        {

            // Row slot is at buffer offset 11192 + 64 × slot.
            Encoding sjisEnc = Encoding.GetEncoding(CMN_CONSTANCE_VALUE.ENCORDING_JIS);
            byte[] strByte = new byte[SENTENCE_MAX_COUNT];

            for (int i = 0; i < SENTENCE_MAX_COUNT; i++)
            {
                strByte[i] = Convert.ToByte(strKiyakuSentence[slot][i]);
            }

            return sjisEnc.GetString(strByte).TrimEnd('\0');
        }

        ////////////////////////////////
        //// set_strKiyakuSentence
        //// 概要：strKiyakuSentence配列の文字列を保存する
        //// 引数：str 保存する文字列
        //// 戻値：なし
        ////////////////////////////////
        public void set_strKiyakuSentence(int slot, String str)
        {
            // Writes up to 64 bytes into one row of strKiyakuSentence.
            byte[] strTmp = Encoding.GetEncoding(CMN_CONSTANCE_VALUE.ENCORDING_JIS).GetBytes(str);

            for (int i = 0; i < SENTENCE_MAX_COUNT; i++)
            {
                if (i < strTmp.Length) strKiyakuSentence[slot][i] = (char)strTmp[i];
                else strKiyakuSentence[slot][i] = '\0';
            }
        }

        //////////////////////////////
        // get_strManualSentence
        // 概要：strManualSentence配列の文字列を返却する
        // 引数：slot 配列の番号
        // 戻値：strManualSentence配列が示す文字列文字列
        //////////////////////////////
        public String get_strManualSentence(int slot = 0)
        {

            // Row slot is at buffer offset 11832 + 64 × slot.
            Encoding sjisEnc = Encoding.GetEncoding(CMN_CONSTANCE_VALUE.ENCORDING_JIS);
            byte[] strByte = new byte[SENTENCE_MAX_COUNT];

            for (int i = 0; i < SENTENCE_MAX_COUNT; i++)
            {
                strByte[i] = Convert.ToByte(strManualSentence[slot][i]);
            }

            return sjisEnc.GetString(strByte).TrimEnd('\0');
        }

        ////////////////////////////////
        //// set_strManualSentence
        //// 概要：strManualSentence配列の文字列を保存する
        //// 引数：str 保存する文字列
        //// 戻値：なし
        ////////////////////////////////
        public void set_strManualSentence(int slot, String str)
        {
            // Writes up to 64 bytes into one manual sentence row.
            byte[] strTmp = Encoding.GetEncoding(CMN_CONSTANCE_VALUE.ENCORDING_JIS).GetBytes(str);

            for (int i = 0; i < SENTENCE_MAX_COUNT; i++)
            {
                if (i < strTmp.Length) strManualSentence[slot][i] = (char)strTmp[i];
                else strManualSentence[slot][i] = '\0';
            }
        }

        //////////////////////////////
        // get_strMusicDirectSentence
        // 概要：strMusicDirectSentence配列の文字列を返却する
        // 引数：slot 配列の番号
        // 戻値：strMusicDirectSentence配列が示す文字列文字列
        //////////////////////////////
        public String get_strMusicDirectSentence(int slot = 0)
        {

            // Row slot is at buffer offset 12472 + 64 × slot, the last sentence array before
            // bExeType.
            Encoding sjisEnc = Encoding.GetEncoding(CMN_CONSTANCE_VALUE.ENCORDING_JIS);
            byte[] strByte = new byte[SENTENCE_MAX_COUNT];

            for (int i = 0; i < SENTENCE_MAX_COUNT; i++)
            {
                strByte[i] = Convert.ToByte(strMusicDirectSentence[slot][i]);
            }

            return sjisEnc.GetString(strByte).TrimEnd('\0');
        }

        ////////////////////////////////
        //// set_strMusicDirectSentence
        //// 概要：strMusicDirectSentence配列の文字列を保存する
        //// 引数：str 保存する文字列
        //// 戻値：なし
        ////////////////////////////////
        public void set_strMusicDirectSentence(int slot, String str)
        {
            // Unlike the other slot setters, this encodes with CMN_CONSTANCE_VALUE.ENCORDING_JIS2,
            // while get_strMusicDirectSentence decodes with ENCORDING_JIS.
            byte[] strTmp = Encoding.GetEncoding(CMN_CONSTANCE_VALUE.ENCORDING_JIS2).GetBytes(str);

            for (int i = 0; i < SENTENCE_MAX_COUNT; i++)
            {
                if (i < strTmp.Length) strMusicDirectSentence[slot][i] = (char)strTmp[i];
                else strMusicDirectSentence[slot][i] = '\0';
            }
        }

        //////////////////////////////
        // get_strTmp
        // 概要：strTmp配列の文字列を返却する
        // 引数：なし
        // 戻値：strTmp配列が示す文字列文字列
        //////////////////////////////
        public String get_strTmp()
        {
            // Decodes all 64 chars, including positions 11, 13 to 16 and 18 that the flag and
            // price accessors set, so those values appear inside the returned string as
            // characters. A char above 255 placed by set_strTmp_lang makes Convert.ToByte throw
            // here.
            Encoding sjisEnc = Encoding.GetEncoding(CMN_CONSTANCE_VALUE.ENCORDING_JIS);
            byte[] strByte = new byte[TEMP_MAX_COUNT];

            for (int i = 0; i < TEMP_MAX_COUNT; i++)
            {
                strByte[i] = Convert.ToByte(this.strTmp[i]);
            }

            return sjisEnc.GetString(strByte).TrimEnd('\0');
        }

        ////////////////////////////////
        //// set_strTmp
        //// 概要：strTmp配列の文字列を保存する
        //// 引数：str 保存する文字列
        //// 戻値：なし
        ////////////////////////////////
        public void set_strTmp(String str)
        {
            // Rewrites all 64 positions, padding with NUL. Calling it after set_strTmp_lang,
            // set_strTmp_price or set_strTmp_CompileStationGame wipes their values unless the
            // encoded text happens to carry them, so those accessors must run after this one. It
            // encodes with ENCORDING_JIS2.
            byte[] strTmp = Encoding.GetEncoding(CMN_CONSTANCE_VALUE.ENCORDING_JIS2).GetBytes(str);

            for (int i = 0; i < TEMP_MAX_COUNT; i++)
            {
                // The field needs this. because the local byte array has the same name.
                if (i < strTmp.Length) this.strTmp[i] = (char)strTmp[i];
                else this.strTmp[i] = '\0';
            }
        }

        //////////////////////////////
        // set_strTmp_lang
        // 概要：strTmp配列に言語切り替えフラグをセットする
        // 引数：str 保存する文字列
        // 戻値：なし
        //////////////////////////////
        public void set_strTmp_lang(String str)
        {
            // Stores only str[0], as a raw UTF-16 char that does not go through the encoding: "ab"
            // stores 'a'. An empty string throws IndexOutOfRangeException and null throws
            // NullReferenceException. getbyte writes only the low 8 bits of this char, at buffer
            // offset 9845.
            this.strTmp[11] = str[0];

        }

        //////////////////////////////
        // get_strTmp_lang
        // 概要：strTmp配列から言語切り替えフラグを取得する
        // 引数：なし
        // 戻値：言語切り替えフラグ
        //////////////////////////////
        public String get_strTmp_lang()
        {
            // Returns a one-char string with no trimming, so an unset position returns "\0", not
            // an empty string.
            return this.strTmp[11].ToString();
        }

        //////////////////////////////
        // set_strTmp_CompileStationGame
        // 概要：strTmp配列にCompileStationGameフラグを入れる
        // 引数：cFlag 保存するフラグ
        // 戻値：なし
        //////////////////////////////
        public void set_strTmp_CompileStationGame(char cFlag)
        {
            // Position 18 maps to buffer offset 9852. set_strTmp clears it.
            this.strTmp[18] = cFlag;

        }

        //////////////////////////////
        // get_strTmp_CompileStationGame
        // 概要：strTmp配列からCompileStationGameフラグを取る
        // 引数：なし
        // 戻値：CompileStationGameフラグ
        //////////////////////////////
        public char get_strTmp_CompileStationGame()
        {
            // Returns the raw char, which is '\0' on a fresh instance or after set_strTmp with
            // text shorter than 19 bytes.
            return this.strTmp[18];
        }

        //////////////////////////////
        // set_strTmp_price
        // 概要：strTmp配列に価格情報を設定する
        // 引数：pri:価格情報
        // 戻値：なし
        //////////////////////////////
        public void set_strTmp_price(Int32 pri)
        {
            // Splits the int into four bytes, low byte first, at positions 13 to 16. For example,
            // 1500 = 0x000005DC stores 0xDC, 0x05, 0x00, 0x00. For -1 each masked and shifted part
            // is 0xFF, so all four positions hold 255.
            this.strTmp[13] = (char)((pri & 0x000000FF));
            this.strTmp[14] = (char)((pri & 0x0000FF00) >> 8);
            this.strTmp[15] = (char)((pri & 0x00FF0000) >> 16);
            this.strTmp[16] = (char)((pri & 0xFF000000) >> 24);

        }

        //////////////////////////////
        // get_strTmp_price
        // 概要：strTmp配列から価格情報を取得する
        // 引数：なし
        // 戻値：価格情報
        //////////////////////////////
        public Int32 get_strTmp_price()
        {
            // Rebuilds the int from the same four positions, so 0xDC, 0x05, 0, 0 gives 1500 and
            // four 255s give -1, because 255 << 24 lands in the sign bit.
            return (this.strTmp[16] << 24) | (this.strTmp[15] << 16) | (this.strTmp[14] << 8) | this.strTmp[13];
        }

        //////////////////////////////
        // get_strMsxRomPath
        // 概要：strMsxRomPath配列の文字列を返却する
        // 引数：slot 配列の番号
        // 戻値：strMsxRomPath配列が示す文字列文字列
        //////////////////////////////
        public String get_strMsxRomPath(int slot = 0)
        {
            // Row slot is at buffer offset 8554 + 128 × slot, the last path array before strTmp.
            Encoding sjisEnc = Encoding.GetEncoding(CMN_CONSTANCE_VALUE.ENCORDING_JIS);
            byte[] strByte = new byte[PATH_MAX_COUNT];

            for (int i = 0; i < PATH_MAX_COUNT; i++)
            {
                strByte[i] = Convert.ToByte(strMsxRomPath[slot][i]);
            }

            return sjisEnc.GetString(strByte).TrimEnd('\0');
        }

        ////////////////////////////////
        //// set_strMsxRomPath
        //// 概要：strMsxRomPath配列の文字列を保存する
        //// 引数：str 保存する文字列
        //// 戻値：なし
        ////////////////////////////////
        public void set_strMsxRomPath(int slot, String str)
        {
            // Writes one 128-char MSX ROM path row.
            byte[] strTmp = Encoding.GetEncoding(CMN_CONSTANCE_VALUE.ENCORDING_JIS).GetBytes(str);

            for (int i = 0; i < PATH_MAX_COUNT; i++)
            {
                if (i < strTmp.Length) strMsxRomPath[slot][i] = (char)strTmp[i];
                else strMsxRomPath[slot][i] = '\0';
            }
        }

        //////////////////////////////
        // get_typeManual
        // 概要：マニュアルの実行ファイルタイプを返却する
        // 引数：なし
        // 戻値：eCLPD_TYPE型の実行ファイルタイプ
        //////////////////////////////
        public eCLPD_TYPE get_typeManual()
        {
            // This class has no setter for the three type fields. They change only through setbyte
            // or a direct field write.
            return typeManual;

        }
        //////////////////////////////
        // get_typeMusicDirect
        // 概要：ダイレクト音楽再生の実行ファイルタイプを返却する
        // 引数：なし
        // 戻値：eCLPD_TYPE型の実行ファイルタイプ
        //////////////////////////////
        public eCLPD_TYPE get_typeMusicDirect()
        {
            return typeMusicDirect;

        }


        //////////////////////////////
        // get_type
        // 概要：実行ファイルタイプを返却する
        // 引数：なし
        // 戻値：eCLPD_TYPE型の実行ファイルタイプ
        //////////////////////////////
        public eCLPD_TYPE get_type()
        {
            return type;

        }

        //////////////////////////////
        // set_SetFavorite
        // 概要：お気に入りフラグを設定する
        // 引数：bVal お気に入りフラグ
        // 戻値：true
        //////////////////////////////
        public Boolean set_SetFavorite(int bVal)
        {
            // Stores any int and always returns true, so the return value carries no status.
            // getbyte writes the value at offset 13410.
            bFavorite = bVal;
            return true;

        }


        //////////////////////////////
        // get_GetFavorite
        // 概要：お気に入りフラグを返却する
        // 引数：なし
        // 戻値：お気に入りフラグ
        //////////////////////////////
        public int get_GetFavorite()
        {
            return bFavorite;

        }

        //////////////////////////////
        // get_strPlayEnd
        // 概要：strPlayEnd配列の文字列を返却する
        // 引数：なし
        // 戻値：strPlayEnd配列が示す文字列文字列
        //////////////////////////////
        public String get_strPlayEnd()
        {

            // Decodes the 13 chars at offset 13542.
            Encoding sjisEnc = Encoding.GetEncoding(CMN_CONSTANCE_VALUE.ENCORDING_JIS);
            byte[] strByte = new byte[TIME_MAX_COUNT];

            for (int i = 0; i < TIME_MAX_COUNT; i++)
            {
                strByte[i] = Convert.ToByte(strPlayEnd[i]);
            }

            return sjisEnc.GetString(strByte).TrimEnd('\0');
        }

        //////////////////////////////
        // set_strPlayEnd
        // 概要：strPlayEnd配列の文字列を保存する
        // 引数：str 保存する文字列
        // 戻値：なし
        //////////////////////////////
        public void set_strPlayEnd(String str)
        {
            // A value that encodes to 13 bytes fills the array, leaving no NUL.
            byte[] strTmp = Encoding.GetEncoding(CMN_CONSTANCE_VALUE.ENCORDING_JIS).GetBytes(str);

            for (int i = 0; i < TIME_MAX_COUNT; i++)
            {
                if (i < strTmp.Length) strPlayEnd[i] = (char)strTmp[i];
                else strPlayEnd[i] = '\0';
            }
        }

        ////////////////////////////////
        //// get_strServerTime
        //// 概要：strServerTime配列の文字列を返却する
        //// 引数：なし
        //// 戻値：strServerTime配列が示す文字列文字列
        ////////////////////////////////
        public String get_strServerTime()
        {

            // Decodes the 13 chars at offset 13575, the last field in the layout.
            Encoding sjisEnc = Encoding.GetEncoding(CMN_CONSTANCE_VALUE.ENCORDING_JIS);
            byte[] strByte = new byte[TIME_MAX_COUNT];

            for (int i = 0; i < TIME_MAX_COUNT; i++)
            {
                strByte[i] = Convert.ToByte(strServerTime[i]);
            }

            return sjisEnc.GetString(strByte).TrimEnd('\0');
        }

        ////////////////////////////////
        //// set_strServerTime
        //// 概要：strServerTime配列の文字列を保存する
        //// 引数：str 保存する文字列
        //// 戻値：なし
        ////////////////////////////////
        public void set_strServerTime(String str)
        {
            // Writes up to 13 bytes of server time text.
            byte[] strTmp = Encoding.GetEncoding(CMN_CONSTANCE_VALUE.ENCORDING_JIS).GetBytes(str);

            for (int i = 0; i < TIME_MAX_COUNT; i++)
            {
                if (i < strTmp.Length) strServerTime[i] = (char)strTmp[i];
                else strServerTime[i] = '\0';
            }
        }

        //////////////////////////////
        // get_strDirectSoundFlag
        // 概要：strDirectSoundFlag配列の文字列を返却する
        // 引数：なし
        // 戻値：strDirectSoundFlag配列が示す文字列文字列
        //////////////////////////////
        public String get_strDirectSoundFlag()
        {

            // Decodes the 9 chars at offset 809. The width is the literal 8 + 1.
            Encoding sjisEnc = Encoding.GetEncoding(CMN_CONSTANCE_VALUE.ENCORDING_JIS);
            byte[] strByte = new byte[8 + 1];

            for (int i = 0; i < 8 + 1; i++)
            {
                strByte[i] = Convert.ToByte(strDirectSoundFlag[i]);
            }

            return sjisEnc.GetString(strByte).TrimEnd('\0');
        }

        //////////////////////////////
        // set_strDirectSoundFlag
        // 概要：strDirectSoundFlag配列の文字列を保存する
        // 引数：str 保存する文字列
        // 戻値：なし
        //////////////////////////////
        public void set_strDirectSoundFlag(String str)
        {
            // The literal 8 + 1 must match the constructor's allocation of strDirectSoundFlag.
            byte[] strTmp = Encoding.GetEncoding(CMN_CONSTANCE_VALUE.ENCORDING_JIS).GetBytes(str);

            for (int i = 0; i < 8 + 1; i++)
            {
                if (i < strTmp.Length) strDirectSoundFlag[i] = (char)strTmp[i];
                else strDirectSoundFlag[i] = '\0';
            }
        }

        //////////////////////////////
        // get_strSoundUsageFlag
        // 概要：strSoundUsageFlag配列の文字列を返却する
        // 引数：なし
        // 戻値：strSoundUsageFlag配列が示す文字列文字列
        //////////////////////////////
        public String get_strSoundUsageFlag()
        {

            // Decodes the 9 chars at offset 818, using the same literal width as the direct sound
            // flag.
            Encoding sjisEnc = Encoding.GetEncoding(CMN_CONSTANCE_VALUE.ENCORDING_JIS);
            byte[] strByte = new byte[8 + 1];

            for (int i = 0; i < 8 + 1; i++)
            {
                strByte[i] = Convert.ToByte(strSoundUsageFlag[i]);
            }

            return sjisEnc.GetString(strByte).TrimEnd('\0');
        }

        //////////////////////////////
        // set_strSoundUsageFlag
        // 概要：strSoundUsageFlag配列の文字列を保存する
        // 引数：str 保存する文字列
        // 戻値：なし
        //////////////////////////////
        public void set_strSoundUsageFlag(String str)
        {
            // Writes up to 9 bytes of sound usage flag text.
            byte[] strTmp = Encoding.GetEncoding(CMN_CONSTANCE_VALUE.ENCORDING_JIS).GetBytes(str);

            for (int i = 0; i < 8 + 1; i++)
            {
                if (i < strTmp.Length) strSoundUsageFlag[i] = (char)strTmp[i];
                else strSoundUsageFlag[i] = '\0';
            }
        }

        //////////////////////////////
        // get_strFileSize
        // 概要：strFileSize配列の文字列を返却する
        // 引数：なし
        // 戻値：strFileSize配列が示す文字列文字列
        //////////////////////////////
        public String get_strFileSize()
        {

            // The file size is kept as text, 11 chars at offset 827. Nothing here converts it to a
            // number.
            Encoding sjisEnc = Encoding.GetEncoding(CMN_CONSTANCE_VALUE.ENCORDING_JIS);
            byte[] strByte = new byte[10 + 1];

            for (int i = 0; i < 10 + 1; i++)
            {
                strByte[i] = Convert.ToByte(strFileSize[i]);
            }

            return sjisEnc.GetString(strByte).TrimEnd('\0');
        }

        //////////////////////////////
        // set_strFileSize
        // 概要：strFileSize配列の文字列を保存する
        // 引数：str 保存する文字列
        // 戻値：なし
        //////////////////////////////
        public void set_strFileSize(String str)
        {
            // For example, "1048576" stores seven digit bytes followed by four NULs, and a
            // twelve-digit value loses its last digit.
            byte[] strTmp = Encoding.GetEncoding(CMN_CONSTANCE_VALUE.ENCORDING_JIS).GetBytes(str);

            for (int i = 0; i < 10 + 1; i++)
            {
                if (i < strTmp.Length) strFileSize[i] = (char)strTmp[i];
                else strFileSize[i] = '\0';
            }
        }

        //////////////////////////////
        // get_strDispStartDate
        // 概要：strDispStartDate配列の文字列を返却する
        // 引数：なし
        // 戻値：strDispStartDate配列が示す文字列文字列
        //////////////////////////////
        public String get_strDispStartDate()
        {

            // Decodes the 9 chars at offset 838.
            Encoding sjisEnc = Encoding.GetEncoding(CMN_CONSTANCE_VALUE.ENCORDING_JIS);
            byte[] strByte = new byte[YMD_MAX_COUNT + 1];

            for (int i = 0; i < YMD_MAX_COUNT + 1; i++)
            {
                strByte[i] = Convert.ToByte(strDispStartDate[i]);
            }

            return sjisEnc.GetString(strByte).TrimEnd('\0');
        }

        //////////////////////////////
        // set_strDispStartDate
        // 概要：strDispStartDate配列の文字列を保存する
        // 引数：str 保存する文字列
        // 戻値：なし
        //////////////////////////////
        public void set_strDispStartDate(String str)
        {
            // Writes up to 9 bytes of display start date.
            byte[] strTmp = Encoding.GetEncoding(CMN_CONSTANCE_VALUE.ENCORDING_JIS).GetBytes(str);

            for (int i = 0; i < YMD_MAX_COUNT + 1; i++)
            {
                if (i < strTmp.Length) strDispStartDate[i] = (char)strTmp[i];
                else strDispStartDate[i] = '\0';
            }
        }

        //////////////////////////////
        // get_strDispEndDate
        // 概要：strDispEndDate配列の文字列を返却する
        // 引数：なし
        // 戻値：strDispEndDate配列が示す文字列文字列
        //////////////////////////////
        public String get_strDispEndDate()
        {

            // Decodes the 9 chars at offset 847.
            Encoding sjisEnc = Encoding.GetEncoding(CMN_CONSTANCE_VALUE.ENCORDING_JIS);
            byte[] strByte = new byte[YMD_MAX_COUNT + 1];

            for (int i = 0; i < YMD_MAX_COUNT + 1; i++)
            {
                strByte[i] = Convert.ToByte(strDispEndDate[i]);
            }

            return sjisEnc.GetString(strByte).TrimEnd('\0');
        }

        //////////////////////////////
        // set_strDispEndDate
        // 概要：strDispEndDate配列の文字列を保存する
        // 引数：str 保存する文字列
        // 戻値：なし
        //////////////////////////////
        public void set_strDispEndDate(String str)
        {
            // Writes up to 9 bytes of display end date.
            byte[] strTmp = Encoding.GetEncoding(CMN_CONSTANCE_VALUE.ENCORDING_JIS).GetBytes(str);

            for (int i = 0; i < YMD_MAX_COUNT + 1; i++)
            {
                if (i < strTmp.Length) strDispEndDate[i] = (char)strTmp[i];
                else strDispEndDate[i] = '\0';
            }
        }

        //////////////////////////////
        // get_strSaleStartDate
        // 概要：strSaleStartDate配列の文字列を返却する
        // 引数：なし
        // 戻値：strSaleStartDate配列が示す文字列文字列
        //////////////////////////////
        public String get_strSaleStartDate()
        {

            // Decodes the 9 chars at offset 856.
            Encoding sjisEnc = Encoding.GetEncoding(CMN_CONSTANCE_VALUE.ENCORDING_JIS);
            byte[] strByte = new byte[YMD_MAX_COUNT + 1];

            for (int i = 0; i < YMD_MAX_COUNT + 1; i++)
            {
                strByte[i] = Convert.ToByte(strSaleStartDate[i]);
            }

            return sjisEnc.GetString(strByte).TrimEnd('\0');
        }

        //////////////////////////////
        // set_strSaleStartDate
        // 概要：strSaleStartDate配列の文字列を保存する
        // 引数：str 保存する文字列
        // 戻値：なし
        //////////////////////////////
        public void set_strSaleStartDate(String str)
        {
            // Writes up to 9 bytes of sale start date.
            byte[] strTmp = Encoding.GetEncoding(CMN_CONSTANCE_VALUE.ENCORDING_JIS).GetBytes(str);

            for (int i = 0; i < YMD_MAX_COUNT + 1; i++)
            {
                if (i < strTmp.Length) strSaleStartDate[i] = (char)strTmp[i];
                else strSaleStartDate[i] = '\0';
            }
        }

        //////////////////////////////
        // get_strSaleEndDate
        // 概要：strSaleEndDate配列の文字列を返却する
        // 引数：なし
        // 戻値：strSaleEndDate配列が示す文字列文字列
        //////////////////////////////
        public String get_strSaleEndDate()
        {

            // Decodes the 9 chars at offset 865, the last field before the path block.
            Encoding sjisEnc = Encoding.GetEncoding(CMN_CONSTANCE_VALUE.ENCORDING_JIS);
            byte[] strByte = new byte[YMD_MAX_COUNT + 1];

            for (int i = 0; i < YMD_MAX_COUNT + 1; i++)
            {
                strByte[i] = Convert.ToByte(strSaleEndDate[i]);
            }

            return sjisEnc.GetString(strByte).TrimEnd('\0');
        }

        //////////////////////////////
        // set_strSaleEndDate
        // 概要：strSaleEndDate配列の文字列を保存する
        // 引数：str 保存する文字列
        // 戻値：なし
        //////////////////////////////
        public void set_strSaleEndDate(String str)
        {
            // Writes up to 9 bytes of sale end date.
            byte[] strTmp = Encoding.GetEncoding(CMN_CONSTANCE_VALUE.ENCORDING_JIS).GetBytes(str);

            for (int i = 0; i < YMD_MAX_COUNT + 1; i++)
            {
                if (i < strTmp.Length) strSaleEndDate[i] = (char)strTmp[i];
                else strSaleEndDate[i] = '\0';
            }
        }

        //////////////////////////////
        // getbyte
        // 概要：構造体のデータをバイト配列に展開して、その配列を返却する
        // 引数：なし
        // 戻値：構造体が展開されたバイト配列
        //////////////////////////////
        public byte[] getbyte()
        {
            // The fields fill bytes 0 to 13587 of this 13592-byte array. Bytes 9910, 9911 and
            // 13588 to 13591 are never written and stay zero. bufCnt mirrors setbyte's cursor
            // field for field.
            byte[] buf = new byte[13592];
            int bufCnt = 0;
            int i = 0;
            int j = 0;

            for (i = 0; i < 3; i++)
            {
                // The (byte) cast runs unchecked and keeps the low 8 bits, so a char above 255
                // written straight into a field is cut down here without error, while the matching
                // getter throws OverflowException on the same char.
                buf[bufCnt++] = (byte)strServiceId[i];
            }

            for (i = 0; i < PRODUCTID_MAX_COUNT + 1; i++)
            {
                buf[bufCnt++] = (byte)strProductId[i];
            }

            for (i = 0; i < PRODUCTNAME_MAX_COUNT + 1; i++)
            {
                buf[bufCnt++] = (byte)strProductName[i];
            }

            for (i = 0; i < MAKERNAME_MAX_COUNT + 1; i++)
            {
                buf[bufCnt++] = (byte)strMakerName[i];
            }

            for (i = 0; i < 20 + 1; i++)
            {
                buf[bufCnt++] = (byte)strOldPlatform[i];
            }

            for (i = 0; i < GENRENAME_MAX_COUNT + 1; i++)
            {
                buf[bufCnt++] = (byte)strGenreName[i];
            }

            for (i = 0; i < SALEDAY_MAX_COUNT + 1; i++)
            {
                buf[bufCnt++] = (byte)strSaleDay[i];
            }

            for (i = 0; i < GAMERUNCNT_MAX_COUNT + 1; i++)
            {
                buf[bufCnt++] = (byte)strGameRunCnt[i];
            }

            for (i = 0; i < FILENAME_MAX_COUNT + 1; i++)
            {
                buf[bufCnt++] = (byte)strFileName[i];
            }

            for (i = 0; i < MANUALFILENAME_MAX_COUNT + 1; i++)
            {
                buf[bufCnt++] = (byte)strManualFileName[i];
            }

            for (i = 0; i < MANUALFILENAME_MAX_COUNT + 1; i++)
            {
                buf[bufCnt++] = (byte)strMusicDirectFileName[i];
            }

            // The six date arrays are written back to back at 689 through 808 with no separator,
            // and setbyte relies on that.
            for (i = 0; i < DATE_MAX_COUNT; i++)
            {
                buf[bufCnt++] = (byte)strDate[i];
            }

            for (i = 0; i < DATE_MAX_COUNT; i++)
            {
                buf[bufCnt++] = (byte)strManualDate[i];
            }

            for (i = 0; i < DATE_MAX_COUNT; i++)
            {
                buf[bufCnt++] = (byte)strMusicDirectDate[i];
            }

            for (i = 0; i < DATE_MAX_COUNT; i++)
            {
                buf[bufCnt++] = (byte)strNewVersionDate[i];
            }

            for (i = 0; i < DATE_MAX_COUNT; i++)
            {
                buf[bufCnt++] = (byte)strNewVersionManualDate[i];
            }

            for (i = 0; i < DATE_MAX_COUNT; i++)
            {
                buf[bufCnt++] = (byte)strNewVersionMusicDirectDate[i];
            }

            // The two flags and the file size go to 809, 818 and 827, each at its literal width.
            for (i = 0; i < 8 + 1; i++)
            {
                buf[bufCnt++] = (byte)strDirectSoundFlag[i];
            }

            for (i = 0; i < 8 + 1; i++)
            {
                buf[bufCnt++] = (byte)strSoundUsageFlag[i];
            }

            for (i = 0; i < 10 + 1; i++)
            {
                buf[bufCnt++] = (byte)strFileSize[i];
            }

            for (i = 0; i < YMD_MAX_COUNT + 1; i++)
            {
                buf[bufCnt++] = (byte)strDispStartDate[i];
            }

            for (i = 0; i < YMD_MAX_COUNT + 1; i++)
            {
                buf[bufCnt++] = (byte)strDispEndDate[i];
            }

            for (i = 0; i < YMD_MAX_COUNT + 1; i++)
            {
                buf[bufCnt++] = (byte)strSaleStartDate[i];
            }

            for (i = 0; i < YMD_MAX_COUNT + 1; i++)
            {
                buf[bufCnt++] = (byte)strSaleEndDate[i];
            }

            // Rows are written slot by slot, all ten rows of one array before the next array. The
            // seven path arrays fill 874 to 9833.
            for (j = 0; j < EXEFILE_MAX_COUNT; j++)
            {
                for (i = 0; i < PATH_MAX_COUNT; i++)
                {
                    buf[bufCnt++] = (byte)strExePath[j][i];
                }
            }

            for (j = 0; j < EXEFILE_MAX_COUNT; j++)
            {
                for (i = 0; i < PATH_MAX_COUNT; i++)
                {
                    buf[bufCnt++] = (byte)strSaveFilePath[j][i];
                }
            }

            for (j = 0; j < EXEFILE_MAX_COUNT; j++)
            {
                for (i = 0; i < PATH_MAX_COUNT; i++)
                {
                    buf[bufCnt++] = (byte)strReadmePath[j][i];
                }
            }

            for (j = 0; j < EXEFILE_MAX_COUNT; j++)
            {
                for (i = 0; i < PATH_MAX_COUNT; i++)
                {
                    buf[bufCnt++] = (byte)strKiyakuPath[j][i];
                }
            }

            for (j = 0; j < EXEFILE_MAX_COUNT; j++)
            {
                for (i = 0; i < PATH_MAX_COUNT; i++)
                {
                    buf[bufCnt++] = (byte)strManualPath[j][i];
                }
            }

            for (j = 0; j < EXEFILE_MAX_COUNT; j++)
            {
                for (i = 0; i < PATH_MAX_COUNT; i++)
                {
                    buf[bufCnt++] = (byte)strMusicDirectPath[j][i];
                }
            }

            for (j = 0; j < EXEFILE_MAX_COUNT; j++)
            {
                for (i = 0; i < PATH_MAX_COUNT; i++)
                {
                    buf[bufCnt++] = (byte)strMsxRomPath[j][i];
                }
            }

            // strTmp goes to 9834 to 9897 as raw chars, carrying any flag and price values set
            // inside it.
            for (i = 0; i < TEMP_MAX_COUNT; i++)
            {
                buf[bufCnt++] = (byte)strTmp[i];
            }

            // Each type is written little-endian in four bytes. A type value of 3 becomes 03 00 00
            // 00 at offset 9898.
            buf[bufCnt++] = (byte)((int)type & 0xff);
            buf[bufCnt++] = (byte)(((int)type >> 8) & 0xff);
            buf[bufCnt++] = (byte)(((int)type >> 16) & 0xff);
            buf[bufCnt++] = (byte)(((int)type >> 24) & 0xff);

            buf[bufCnt++] = (byte)((int)typeManual & 0xff);
            buf[bufCnt++] = (byte)(((int)typeManual >> 8) & 0xff);
            buf[bufCnt++] = (byte)(((int)typeManual >> 16) & 0xff);
            buf[bufCnt++] = (byte)(((int)typeManual >> 24) & 0xff);

            buf[bufCnt++] = (byte)((int)typeMusicDirect & 0xff);
            buf[bufCnt++] = (byte)(((int)typeMusicDirect >> 8) & 0xff);
            buf[bufCnt++] = (byte)(((int)typeMusicDirect >> 16) & 0xff);
            buf[bufCnt++] = (byte)(((int)typeMusicDirect >> 24) & 0xff);
            // Leaves offsets 9910 and 9911 at zero. This matches the two-byte skip in setbyte, and
            // the sentence block starts at 9912 on both sides.
            bufCnt = bufCnt + 2;

            // The five sentence arrays are written slot by slot, 64 bytes per row, from 9912 to
            // 13111.
            for (j = 0; j < EXEFILE_MAX_COUNT; j++)
            {
                for (i = 0; i < SENTENCE_MAX_COUNT; i++)
                {
                    buf[bufCnt++] = (byte)strExeSentence[j][i];
                }
            }

            for (j = 0; j < EXEFILE_MAX_COUNT; j++)
            {
                for (i = 0; i < SENTENCE_MAX_COUNT; i++)
                {
                    buf[bufCnt++] = (byte)strReadmeSentence[j][i];
                }
            }

            for (j = 0; j < EXEFILE_MAX_COUNT; j++)
            {
                for (i = 0; i < SENTENCE_MAX_COUNT; i++)
                {
                    buf[bufCnt++] = (byte)strKiyakuSentence[j][i];
                }
            }

            for (j = 0; j < EXEFILE_MAX_COUNT; j++)
            {
                for (i = 0; i < SENTENCE_MAX_COUNT; i++)
                {
                    buf[bufCnt++] = (byte)strManualSentence[j][i];
                }
            }

            for (j = 0; j < EXEFILE_MAX_COUNT; j++)
            {
                for (i = 0; i < SENTENCE_MAX_COUNT; i++)
                {
                    buf[bufCnt++] = (byte)strMusicDirectSentence[j][i];
                }
            }

            // Each launch number is written little-endian. The arithmetic >> keeps the sign bits,
            // and & 0xff masks them, so -1 becomes FF FF FF FF.
            for (i = 0; i < EXEFILE_MAX_COUNT; i++)
            {
                buf[bufCnt++] = (byte)((bExeType[i]) & 0xff);
                buf[bufCnt++] = (byte)(((bExeType[i]) >> 8) & 0xff);
                buf[bufCnt++] = (byte)(((bExeType[i]) >> 16) & 0xff);
                buf[bufCnt++] = (byte)(((bExeType[i]) >> 24) & 0xff);
            }

            // Status, capture path and game sentence follow at 13152, 13154 and 13282.
            for (i = 0; i < STATUS_MAX_COUNT; i++)
            {
                buf[bufCnt++] = (byte)strStatus[i];
            }

            for (i = 0; i < GAMECAPTURE_MAX_COUNT; i++)
            {
                buf[bufCnt++] = (byte)strGameCapturePath[i];
            }


            for (i = 0; i < GAMESENTENCE_MAX_COUNT; i++)
            {
                buf[bufCnt++] = (byte)strGameSentence[i];
            }
            // bFavorite goes little-endian to 13410, and setbyte rebuilds it from these four
            // bytes.
            buf[bufCnt++] = (byte)((bFavorite) & 0xff);
            buf[bufCnt++] = (byte)(((bFavorite) >> 8) & 0xff);
            buf[bufCnt++] = (byte)(((bFavorite) >> 16) & 0xff);
            buf[bufCnt++] = (byte)(((bFavorite) >> 24) & 0xff);

            // コンテンツユーザID
            for (i = 0; i < INJUSTICE_CONTENTS_USER_ID; i++)
            {
                // The content user ID goes to 13414, 128 bytes, and getbyte is the only method
                // here that reads this field.
                buf[bufCnt++] = (byte)strInjusticeContentsUserId[i];
            }

            // The play end time goes to 13542, and the rental and match flags go to 13555 and
            // 13559.
            for (i = 0; i < TIME_MAX_COUNT; i++)
            {
                buf[bufCnt++] = (byte)strPlayEnd[i];
            }

            for (i = 0; i < 4; i++)
            {
                buf[bufCnt++] = (byte)strRentalFlag[i];
            }

            for (i = 0; i < 4; i++)
            {
                buf[bufCnt++] = (byte)strMatchFlag[i];
            }

            // Match users go to 13563 and the server time to 13575, ending the written data at
            // 13588.
            for (i = 0; i < MATCH_USER_MAX; i++)
            {
                buf[bufCnt++] = (byte)strMatchUser[i];
            }

            for (i = 0; i < TIME_MAX_COUNT; i++)
            {
                buf[bufCnt++] = (byte)strServerTime[i];
            }

            // Each call builds and returns a new array, so changes the caller makes to it do not
            // reach the fields.
            return buf;
        }
    }
}
