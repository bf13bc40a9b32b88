/*
 * Builds HTML-encoded text from selection lists, a search word, sort choices and one block per
 * FavData row, and returns it as a string. The FavoritesTemplate constructor copies its inputs
 * into public fields. When searchFlag is set it swaps in the search rows, then counts matching
 * rows into FavSize and fixes today. TransformText reads only those fields, so a caller may still
 * change them between construction and rendering. All output goes through FavBase.Write into the
 * single StringBuilder behind GenerationEnvironment, which applies any indent set with PushIndent.
 * Inserted values become text through ToStringHelper, which uses the invariant culture unless its
 * FormatProvider is changed.
 */
namespace EGGNEXT_FW48
{
    using System;
    using System.IO;
    
    /// <summary>
    /// Class to produce the template output
    /// </summary>
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "16.0.0.0")]
    public class FavoritesTemplate : FavBase
    {
#line hidden
        /// <summary>
        /// Create the template output
        /// </summary>
        public virtual string TransformText()
        {
            // Fixed text pieces come from Resources.StringTable and are written in order; only the
            // conditions and loops below choose which pieces appear and how often.
            this.Write(Resources.StringTable.GetString519());
            // The lead entry of each list gets the GetString520 marker while the stored value
            // still equals GetString5, the value the selection fields start with; list entries
            // below are marked the same way when they equal the stored value.
            if(MakerValue == (Resources.StringTable.GetString5())){
            this.Write(Resources.StringTable.GetString520());
            }
            this.Write(Resources.StringTable.GetString521());
            // Writes one entry per MAKER_LIST item, with the item HTML-encoded twice; an empty
            // list, the default when the constructor got null, writes only the surrounding pieces.
            foreach(string mk in MAKER_LIST) { 
            this.Write(Resources.StringTable.GetString522());
            this.Write(this.HtmlText(mk));
            this.Write(Resources.StringTable.GetString523());
            if(MakerValue == (mk)){
            this.Write(Resources.StringTable.GetString520());
            }
            this.Write(Resources.StringTable.GetString524());
            this.Write(this.HtmlText(mk));
            this.Write(Resources.StringTable.GetString525());
             } 
            this.Write(Resources.StringTable.GetString526());
            if(OldplatValue == (Resources.StringTable.GetString5())){
            this.Write(Resources.StringTable.GetString520());
            }
            this.Write(Resources.StringTable.GetString527());
            // Same pattern as the MAKER_LIST loop, matching OldplatValue against MODEL_LIST items.
            foreach(string oplt in MODEL_LIST) { 
            this.Write(Resources.StringTable.GetString522());
            this.Write(this.HtmlText(oplt));
            this.Write(Resources.StringTable.GetString523());
            if(OldplatValue == (oplt)){
            this.Write(Resources.StringTable.GetString520());
            }
            this.Write(Resources.StringTable.GetString524());
            this.Write(this.HtmlText(oplt));
            this.Write(Resources.StringTable.GetString525());
             } 
            this.Write(Resources.StringTable.GetString528());
            if(GenreValue == (Resources.StringTable.GetString5())){
            this.Write(Resources.StringTable.GetString520());
            }
            this.Write(Resources.StringTable.GetString529());
            // Same pattern again, matching GenreValue against GENRE_LIST items.
            foreach(string gnr in GENRE_LIST) { 
            this.Write(Resources.StringTable.GetString522());
            this.Write(this.HtmlText(gnr));
            this.Write(Resources.StringTable.GetString523());
            if(GenreValue == (gnr)){
            this.Write(Resources.StringTable.GetString520());
            }
            this.Write(Resources.StringTable.GetString524());
            this.Write(this.HtmlText(gnr));
            this.Write(Resources.StringTable.GetString525());
             } 
            this.Write(Resources.StringTable.GetString530());
            // SearchWord is HTML-encoded; a null searchWord given to the constructor would make
            // ToStringWithCulture throw here.
            this.Write(this.HtmlText(SearchWord));
            this.Write(Resources.StringTable.GetString531());
            // SortValue is checked against eight fixed values one after another; each match writes
            // the GetString520 marker after its own piece, and a value matching none of them marks
            // nothing.
            if(SortValue == (Resources.StringTable.GetString16())){
            this.Write(Resources.StringTable.GetString520());
            }
            this.Write(Resources.StringTable.GetString532());
            if(SortValue == (Resources.StringTable.GetString168())){
            this.Write(Resources.StringTable.GetString520());
            }
            this.Write(Resources.StringTable.GetString533());
            if(SortValue == (Resources.StringTable.GetString166())){
            this.Write(Resources.StringTable.GetString520());
            }
            this.Write(Resources.StringTable.GetString534());
            if(SortValue == (Resources.StringTable.GetString167())){
            this.Write(Resources.StringTable.GetString520());
            }
            this.Write(Resources.StringTable.GetString535());
            if(SortValue == (Resources.StringTable.GetString170())){
            this.Write(Resources.StringTable.GetString520());
            }
            this.Write(Resources.StringTable.GetString536());
            if(SortValue == (Resources.StringTable.GetString169())){
            this.Write(Resources.StringTable.GetString520());
            }
            this.Write(Resources.StringTable.GetString537());
            if(SortValue == (Resources.StringTable.GetString171())){
            this.Write(Resources.StringTable.GetString520());
            }
            this.Write(Resources.StringTable.GetString538());
            if(SortValue == (Resources.StringTable.GetString172())){
            this.Write(Resources.StringTable.GetString520());
            }
            this.Write(Resources.StringTable.GetString539());
            if(MusicDirect){
            this.Write(Resources.StringTable.GetString540());
            }
            this.Write(Resources.StringTable.GetString541());
 // The count is shown only when FavSize is nonzero; FavSize counts only rows whose column 7 equals
 // GetString37, not every row.
 if(FavSize != 0){ 
            this.Write(Resources.StringTable.GetString542());
            this.Write(this.ToStringHelper.ToStringWithCulture(FavSize));
            this.Write(Resources.StringTable.GetString543());
 } 
            this.Write(Resources.StringTable.GetString544());
 // A FavSize of zero writes the GetString595 piece instead of the row list, even when RegDataSize
 // is above zero.
 if(FavSize != 0){ 
            this.Write(Resources.StringTable.GetString545());
 // Visits every row up to RegDataSize, but only rows whose column 7 equals GetString37 get a full
 // block; other rows write only the GetString634 and GetString670 pieces. Rendered rows must hold
 // at least 15 columns, because indices 0 through 14 are read.
 for(int i=0;i<RegDataSize;i++){ 
            this.Write(Resources.StringTable.GetString634());
 if(FavData[i][7] == (Resources.StringTable.GetString37())){ 
            this.Write(Resources.StringTable.GetString549());
 
                        // Columns 11 and 12 must be integer text; int.Parse throws FormatException
                        // otherwise, which aborts the whole render.
                        int start_day = int.Parse(FavData[i][11]);
                        int end_day = int.Parse(FavData[i][12]);
                        
                        // Two candidate image names come from column 8 by replacing the
                        // GetString550 text with two different pieces; File.Exists checks each
                        // with the GetString383 prefix added, while the unprefixed name is what
                        // gets written.
                        string image_path_png = FavData[i][8].Replace(Resources.StringTable.GetString550(), Resources.StringTable.GetString384());
                        string image_path_bmp = FavData[i][8].Replace(Resources.StringTable.GetString550(), Resources.StringTable.GetString385());


                        string data_path_png = Resources.StringTable.GetString383() + image_path_png;
                        string data_path_bmp = Resources.StringTable.GetString383() + image_path_bmp;

                        bool isFile_png = System.IO.File.Exists(data_path_png);
                        bool isFile_bmp = System.IO.File.Exists(data_path_bmp);

                        // The range is half-open and compared as plain integers: with start_day
                        // 100 and end_day 200, a today of 100 or 199 is in term, while 200 is not.
                        bool inTerm = false;
                        if(start_day <= today && today < end_day){
                            inTerm = true;
                        }

                        // The png name wins when both files exist, bmp is used only when png is
                        // missing, and the last branch runs when neither exists. Only the png
                        // branch writes the column 10 and column 0 piece when out of term; the
                        // other two write it only in term.
                        if (isFile_png)
                        {
                        
            this.Write(Resources.StringTable.GetString551());
            // Each branch opens with the same in-term or out-of-term piece before its
            // image-specific text.
            if(inTerm){
            this.Write(Resources.StringTable.GetString552());
            }else{
            this.Write(Resources.StringTable.GetString553());
            }
            this.Write(Resources.StringTable.GetString554());
            this.Write(this.HtmlText(image_path_png));
            this.Write(Resources.StringTable.GetString555());
            this.Write(this.HtmlText(FavData[i][10]));
            this.Write(Resources.StringTable.GetString38());
            this.Write(this.HtmlText(FavData[i][0]));
            this.Write(Resources.StringTable.GetString556());
 }else if (isFile_bmp){ 
            this.Write(Resources.StringTable.GetString551());
            if(inTerm){
            this.Write(Resources.StringTable.GetString552());
            }else{
            this.Write(Resources.StringTable.GetString553());
            }
            this.Write(Resources.StringTable.GetString554());
            this.Write(this.HtmlText(image_path_bmp));
            this.Write(Resources.StringTable.GetString557());
if(inTerm){
            this.Write(Resources.StringTable.GetString558());
            this.Write(this.HtmlText(FavData[i][10]));
            this.Write(Resources.StringTable.GetString38());
            this.Write(this.HtmlText(FavData[i][0]));
            this.Write(Resources.StringTable.GetString559());
}
            this.Write(Resources.StringTable.GetString560());
 }else{  
            this.Write(Resources.StringTable.GetString551());
            if(inTerm){
            this.Write(Resources.StringTable.GetString552());
            }else{
            this.Write(Resources.StringTable.GetString553());
            }
            this.Write(Resources.StringTable.GetString561());
if(inTerm){
            this.Write(Resources.StringTable.GetString562());
            this.Write(this.HtmlText(FavData[i][10]));
            this.Write(Resources.StringTable.GetString38());
            this.Write(this.HtmlText(FavData[i][0]));
            this.Write(Resources.StringTable.GetString559());
}
            this.Write(Resources.StringTable.GetString560());
 } 
            this.Write(Resources.StringTable.GetString563());
            // Column 1 is written HTML-encoded for every rendered row.
            this.Write(this.HtmlText(FavData[i][1]));
            this.Write(Resources.StringTable.GetString564());
 if(FavData[i][7] == (Resources.StringTable.GetString37())){ 
            this.Write(Resources.StringTable.GetString565());
 } 
            this.Write(Resources.StringTable.GetString635());
            this.Write(this.HtmlText(FavData[i][0]));
            this.Write(Resources.StringTable.GetString636());
 // The GetString637 piece appears only when column 9 holds something other than null or
 // GetString5; inside it, the column 0 piece is added only when column 6 differs from GetString23.
 if(FavData[i][9] != null && FavData[i][9] != (Resources.StringTable.GetString5())){ 
            this.Write(Resources.StringTable.GetString637());
 if(FavData[i][6] != (Resources.StringTable.GetString23())){  
            this.Write(Resources.StringTable.GetString638());
            this.Write(this.HtmlText(FavData[i][0]));
            this.Write(Resources.StringTable.GetString639());
 } 
            this.Write(Resources.StringTable.GetString640());
 } 
            this.Write(Resources.StringTable.GetString641());
 
                    // Both values start at GetString5 and switch to GetString642, both together
                    // when column 6 equals GetString23, and dark_none alone when column 9 is null
                    // or GetString5. They go through ToStringWithCulture rather than HtmlText, so
                    // they are written without HTML encoding.
                    string bg_none = Resources.StringTable.GetString5();
                    string dark_none = Resources.StringTable.GetString5();
                    if(FavData[i][6] == Resources.StringTable.GetString23()){
                        bg_none = Resources.StringTable.GetString642();
                        dark_none = Resources.StringTable.GetString642();
                    }
                    if(FavData[i][9] == null || FavData[i][9] == (Resources.StringTable.GetString5())){
                        dark_none = Resources.StringTable.GetString642();
                    }
                    
            this.Write(Resources.StringTable.GetString643());
            this.Write(this.ToStringHelper.ToStringWithCulture(bg_none));
            this.Write(Resources.StringTable.GetString644());
            this.Write(this.HtmlText(FavData[i][0]));
            this.Write(Resources.StringTable.GetString645());
 // The extra piece carrying bg_none and column 0 appears only when column 14 equals GetString22.
 if(FavData[i][14] == (Resources.StringTable.GetString22())){ 
            this.Write(Resources.StringTable.GetString646());
            this.Write(this.ToStringHelper.ToStringWithCulture(bg_none));
            this.Write(Resources.StringTable.GetString647());
            this.Write(this.HtmlText(FavData[i][0]));
            this.Write(Resources.StringTable.GetString573());
 } 
            this.Write(Resources.StringTable.GetString646());
            this.Write(this.ToStringHelper.ToStringWithCulture(dark_none));
            this.Write(Resources.StringTable.GetString648());
            this.Write(this.HtmlText(FavData[i][0]));
            this.Write(Resources.StringTable.GetString649());
            this.Write(this.ToStringHelper.ToStringWithCulture(bg_none));
            this.Write(Resources.StringTable.GetString650());
            this.Write(this.HtmlText(FavData[i][0]));
            this.Write(Resources.StringTable.GetString651());
            this.Write(this.HtmlText(FavData[i][0]));
            this.Write(Resources.StringTable.GetString652());
            this.Write(this.ToStringHelper.ToStringWithCulture(bg_none));
            this.Write(Resources.StringTable.GetString653());
            this.Write(this.HtmlText(FavData[i][0]));
            this.Write(Resources.StringTable.GetString654());
            this.Write(this.ToStringHelper.ToStringWithCulture(bg_none));
            this.Write(Resources.StringTable.GetString655());
            this.Write(this.HtmlText(FavData[i][0]));
            this.Write(Resources.StringTable.GetString656());
 // There are three cases. Column 6 differing from GetString23 gives a column 0 piece. Otherwise,
 // an in-term row gets column 10 and column 0, plus column 13 unless it equals GetString175. An
 // out-of-term row gets the fixed GetString666 piece.
 if(FavData[i][6] != (Resources.StringTable.GetString23())){ 
            this.Write(Resources.StringTable.GetString657());
            this.Write(this.HtmlText(FavData[i][0]));
            this.Write(Resources.StringTable.GetString658());
 }else if (inTerm){ 
            this.Write(Resources.StringTable.GetString659());
 if (FavData[i][13] == (Resources.StringTable.GetString175())){ 
            this.Write(Resources.StringTable.GetString660());
            this.Write(this.HtmlText(FavData[i][10]));
            this.Write(Resources.StringTable.GetString38());
            this.Write(this.HtmlText(FavData[i][0]));
            this.Write(Resources.StringTable.GetString661());
 }else{ 
            this.Write(Resources.StringTable.GetString662());
            this.Write(this.HtmlText(FavData[i][10]));
            this.Write(Resources.StringTable.GetString38());
            this.Write(this.HtmlText(FavData[i][0]));
            this.Write(Resources.StringTable.GetString663());
            this.Write(this.HtmlText(FavData[i][13]));
            this.Write(Resources.StringTable.GetString664());
 } 
            this.Write(Resources.StringTable.GetString665());
 }else{ 
            this.Write(Resources.StringTable.GetString666());
 } 
            this.Write(Resources.StringTable.GetString667());
 // Columns 2, 3 and 4 are shown only when they differ from GetString586, and column 5 only when it
 // differs from GetString174; each shown value is written twice, and column 4 closes with
 // GetString588 rather than GetString668.
 if(FavData[i][2] != Resources.StringTable.GetString586()){ 
            this.Write(Resources.StringTable.GetString587());
            this.Write(this.HtmlText(FavData[i][2]));
            this.Write(Resources.StringTable.GetString579());
            this.Write(this.HtmlText(FavData[i][2]));
            this.Write(Resources.StringTable.GetString668());

}
            this.Write(Resources.StringTable.GetString589());
 if(FavData[i][3] != Resources.StringTable.GetString586()){ 
            this.Write(Resources.StringTable.GetString590());
            this.Write(this.HtmlText(FavData[i][3]));
            this.Write(Resources.StringTable.GetString579());
            this.Write(this.HtmlText(FavData[i][3]));
            this.Write(Resources.StringTable.GetString668());

}
            this.Write(Resources.StringTable.GetString589());
 if(FavData[i][4] != Resources.StringTable.GetString586()){ 
            this.Write(Resources.StringTable.GetString591());
            this.Write(this.HtmlText(FavData[i][4]));
            this.Write(Resources.StringTable.GetString579());
            this.Write(this.HtmlText(FavData[i][4]));
            this.Write(Resources.StringTable.GetString588());

}
            this.Write(Resources.StringTable.GetString589());
 if(FavData[i][5] != Resources.StringTable.GetString174()){ 
            this.Write(Resources.StringTable.GetString592());
            this.Write(this.HtmlText(FavData[i][5]));
            this.Write(Resources.StringTable.GetString579());
            this.Write(this.HtmlText(FavData[i][5]));
            this.Write(Resources.StringTable.GetString668());

}
            this.Write(Resources.StringTable.GetString669());
 } 
            this.Write(Resources.StringTable.GetString670());
 } 
            this.Write(Resources.StringTable.GetString594());
 }else{ 
            this.Write(Resources.StringTable.GetString595());
}
            this.Write(Resources.StringTable.GetString671());
            // GenerationEnvironment is not cleared here, so a second TransformText call on the
            // same instance returns the earlier output followed by a new copy.
            return this.GenerationEnvironment.ToString();
        }

        /// <summary>
        /// Converts through ToStringHelper, using the invariant culture by default, then encodes
        /// with WebUtility.HtmlEncode; a null value throws ArgumentNullException from
        /// ToStringWithCulture before any encoding.
        /// </summary>
        private string HtmlText(object value)
        {
            return System.Net.WebUtility.HtmlEncode(this.ToStringHelper.ToStringWithCulture(value));
        }

#line default

#line hidden

     /// <summary>
     /// Selection state compared in TransformText; the constructor overwrites all of these from its
     /// arguments.
     /// </summary>
     public string SortValue = Resources.StringTable.GetString5(); 
    public string MakerValue = Resources.StringTable.GetString5(); 
    public string OldplatValue = Resources.StringTable.GetString5(); 
    public string GenreValue = Resources.StringTable.GetString5(); 
    public string SearchWord = Resources.StringTable.GetString5();
    public string[] MAKER_LIST = new string[] { }; 
    public string[] MODEL_LIST = new string[] { }; 
    public string[] GENRE_LIST = new string[] { };
    /// <summary>
    /// Rows are read by column index; FavData may be null, in which case FavSize stays 0 and
    /// TransformText never indexes it.
    /// </summary>
    public System.Collections.Generic.List<System.Collections.Generic.List<string>> FavData; 
    public int FavSize ;
    /// <summary>
    /// RegDataSize is the loop bound over FavData rows and stays 0 when favData was null.
    /// </summary>
    public int RegDataSize ; 
    public bool MusicDirect; 
    public bool FlagSearch;
    /// <summary>
    /// An integer built from the current local time, compared with columns 11 and 12 to decide
    /// in-term rows.
    /// </summary>
    public int today; 
	public FavoritesTemplate(System.Collections.Generic.List<System.Collections.Generic.List<string>> favData ,string[] maker_all, string[] model_all, 
    string[] genre_all, string sortVal = "asc", string makerVal = "", string oldplatVal = "", string genre_val = "" , bool musicdirect = false,
    System.Collections.Generic.List<System.Collections.Generic.List<string>> searchData = null, bool searchFlag = false, string searchWord = "")
	{
        FavData = favData ;
        SearchWord = searchWord;

        // Counting example: three rows whose column 7 matches, does not match, and matches
        // GetString37 give RegDataSize 3 and FavSize 2.
        if(FavData == null){
            FavSize = 0 ;
        }else{
            RegDataSize = favData.Count ;
            int count = 0;
            for(int i=0;i<RegDataSize;i++){
                if(FavData[i][7] == (Resources.StringTable.GetString37())){
                    count = count +1;
                }
            }
            FavSize = count;
        }
        // With searchFlag set, searchData replaces FavData and both counts are recomputed from it.
        // If searchData is null, FavSize becomes 0 while RegDataSize keeps the favData count, and
        // TransformText then skips the row loop.
        if(searchFlag){
            FavData = searchData;
            if(FavData == null){
                FavSize = 0 ;
            }else{
                RegDataSize = FavData.Count ;
                int count = 0;
                for(int i=0;i<RegDataSize;i++){
                    if(FavData[i][7] == (Resources.StringTable.GetString37())){
                        count = count +1;
                    }
                }
                FavSize = count;
            }
        }

		SortValue = sortVal;
		MakerValue = makerVal;
		OldplatValue = oldplatVal; 
        GenreValue = genre_val;
        MusicDirect = musicdirect;
        // A null list keeps the empty default array, so the foreach loops in TransformText write
        // no entries instead of throwing.
        if(maker_all != null){
			MAKER_LIST = maker_all; 
        }
        if(model_all != null){
            MODEL_LIST = model_all;
        }
        if(genre_all != null){
            GENRE_LIST = genre_all;
        }

        // int.Parse throws if the text formatted with GetString518 is not an integer; the value is
        // taken once here, so a long-lived instance keeps the same today.
        today = int.Parse(DateTime.Now.ToString(Resources.StringTable.GetString518()));

    }

#line default

#line hidden
    }

    #line default
    #line hidden

}
/////////////////////////////////////////////////////////////////////////////
// Base class for this transformation
/////////////////////////////////////////////////////////////////////////////
#region Transformation Context
namespace EGGNEXT_FW48
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "16.0.0.0")]
    public class FavBase
    {
        #region Fields
        /// <summary>
        /// Backing store for GenerationEnvironment, created on first use.
        /// </summary>
        private global::System.Text.StringBuilder generationEnvironmentField;

        private global::System.CodeDom.Compiler.CompilerErrorCollection errorsField;

        private global::System.Collections.Generic.List<int> indentLengthsField;

        private string currentIndentField = "";

        /// <summary>
        /// Records whether the last written text ended with Environment.NewLine, so the next Write
        /// knows to put the current indent first.
        /// </summary>
        private bool endsWithNewline;

        private global::System.Collections.Generic.IDictionary<string, object> sessionField;
        #endregion

        #region Properties
        /// <summary>
        /// The string builder that generation-time code is using to assemble generated output
        /// </summary>
        protected System.Text.StringBuilder GenerationEnvironment
        {
            get
            {
                // Created lazily; the setter may swap in another builder, and setting null just
                // yields a fresh empty one on the next get.
                if ((this.generationEnvironmentField == null))
                {
                    this.generationEnvironmentField = new global::System.Text.StringBuilder();
                }
                return this.generationEnvironmentField;
            }
            set
            {
                this.generationEnvironmentField = value;
            }
        }

        /// <summary>
        /// The error collection for the generation process
        /// </summary>
        public System.CodeDom.Compiler.CompilerErrorCollection Errors
        {
            get
            {
                if ((this.errorsField == null))
                {
                    this.errorsField = new global::System.CodeDom.Compiler.CompilerErrorCollection();
                }
                return this.errorsField;
            }
        }

        /// <summary>
        /// A list of the lengths of each indent that was added with PushIndent
        /// </summary>
        private System.Collections.Generic.List<int> indentLengths
        {
            get
            {
                if ((this.indentLengthsField == null))
                {
                    this.indentLengthsField = new global::System.Collections.Generic.List<int>();
                }
                return this.indentLengthsField;
            }
        }

        /// <summary>
        /// Gets the current indent we use when adding lines to the output
        /// </summary>
        public string CurrentIndent
        {
            get
            {
                return this.currentIndentField;
            }
        }

        /// <summary>
        /// Current transformation session
        /// </summary>
        public virtual System.Collections.Generic.IDictionary<string, object> Session
        {
            get
            {
                return this.sessionField;
            }
            set
            {
                this.sessionField = value;
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Write text directly into the generated output
        /// </summary>
        public void Write(string textToAppend)
        {
            // Null or empty text is ignored entirely, so it does not emit a pending indent either.
            if (string.IsNullOrEmpty(textToAppend))
            {
                return;
            }
            // If we're starting off, or if the previous text ended with a newline,
            // we have to append the current indent first.
            if (((this.GenerationEnvironment.Length == 0) 
                        || this.endsWithNewline))
            {
                this.GenerationEnvironment.Append(this.currentIndentField);
                this.endsWithNewline = false;
            }
            // Check if the current text ends with a newline
            if (textToAppend.EndsWith(global::System.Environment.NewLine, global::System.StringComparison.CurrentCulture))
            {
                this.endsWithNewline = true;
            }
            // This is an optimization. If the current indent is "", then we don't have to do any
            // of the more complex stuff further down.
            if ((this.currentIndentField.Length == 0))
            {
                this.GenerationEnvironment.Append(textToAppend);
                return;
            }
            // Everywhere there is a newline in the text, add an indent after it
            textToAppend = textToAppend.Replace(global::System.Environment.NewLine, (global::System.Environment.NewLine + this.currentIndentField));
            // If the text ends with a newline, then we should strip off the indent added at the very end
            // because the appropriate indent will be added when the next time Write() is called
            if (this.endsWithNewline)
            {
                this.GenerationEnvironment.Append(textToAppend, 0, (textToAppend.Length - this.currentIndentField.Length));
            }
            else
            {
                this.GenerationEnvironment.Append(textToAppend);
            }
        }

        /// <summary>
        /// Write text directly into the generated output
        /// </summary>
        public void WriteLine(string textToAppend)
        {
            // The flag is forced on even when textToAppend is empty, so the next Write starts with
            // the current indent.
            this.Write(textToAppend);
            this.GenerationEnvironment.AppendLine();
            this.endsWithNewline = true;
        }

        /// <summary>
        /// Write formatted text directly into the generated output
        /// </summary>
        public void Write(string format, params object[] args)
        {
            // Formats with the current culture, unlike ToStringHelper, which defaults to the
            // invariant culture.
            this.Write(string.Format(global::System.Globalization.CultureInfo.CurrentCulture, format, args));
        }

        /// <summary>
        /// Write formatted text directly into the generated output
        /// </summary>
        public void WriteLine(string format, params object[] args)
        {
            this.WriteLine(string.Format(global::System.Globalization.CultureInfo.CurrentCulture, format, args));
        }

        /// <summary>
        /// Raise an error
        /// </summary>
        public void Error(string message)
        {
            // Errors is created on first access; the error carries only ErrorText, while Warning
            // below also sets IsWarning.
            System.CodeDom.Compiler.CompilerError error = new global::System.CodeDom.Compiler.CompilerError();
            error.ErrorText = message;
            this.Errors.Add(error);
        }

        /// <summary>
        /// Raise a warning
        /// </summary>
        public void Warning(string message)
        {
            System.CodeDom.Compiler.CompilerError error = new global::System.CodeDom.Compiler.CompilerError();
            error.ErrorText = message;
            error.IsWarning = true;
            this.Errors.Add(error);
        }

        /// <summary>
        /// Increase the indent
        /// </summary>
        public void PushIndent(string indent)
        {
            if ((indent == null))
            {
                throw new global::System.ArgumentNullException("indent");
            }
            // Indents stack by concatenation: pushing two spaces then a tab gives a current indent
            // of two spaces and a tab, with recorded lengths 2 and 1.
            this.currentIndentField = (this.currentIndentField + indent);
            this.indentLengths.Add(indent.Length);
        }

        /// <summary>
        /// Remove the last indent that was added with PushIndent
        /// </summary>
        public string PopIndent()
        {
            string returnValue = "";
            if ((this.indentLengths.Count > 0))
            {
                // Continuing that example, PopIndent returns the tab and leaves two spaces; a
                // zero-length push is popped returning an empty string, and popping an empty stack
                // also returns an empty string.
                int indentLength = this.indentLengths[(this.indentLengths.Count - 1)];
                this.indentLengths.RemoveAt((this.indentLengths.Count - 1));
                if ((indentLength > 0))
                {
                    returnValue = this.currentIndentField.Substring((this.currentIndentField.Length - indentLength));
                    this.currentIndentField = this.currentIndentField.Remove((this.currentIndentField.Length - indentLength));
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Remove any indentation
        /// </summary>
        public void ClearIndent()
        {
            // ClearIndent leaves endsWithNewline as it is, so a pending newline still triggers the
            // now-empty indent.
            this.indentLengths.Clear();
            this.currentIndentField = "";
        }
        #endregion

        #region Helpers
        /// <summary>
        /// Utility class to produce culture-oriented representation of an object as a string.
        /// </summary>
        public class ToStringInstanceHelper
        {
            /// <summary>
            /// Defaults to the invariant culture; the FormatProvider setter ignores null, so the
            /// provider is never null.
            /// </summary>
            private System.IFormatProvider formatProviderField  = global::System.Globalization.CultureInfo.InvariantCulture;

            /// <summary>
            /// Gets or sets format provider to be used by ToStringWithCulture method.
            /// </summary>
            public System.IFormatProvider FormatProvider
            {
                get
                {
                    return this.formatProviderField ;
                }
                set
                {
                    if ((value != null))
                    {
                        this.formatProviderField  = value;
                    }
                }
            }

            /// <summary>
            /// This is called from the compile/run appdomain to convert objects within an expression block to a string
            /// </summary>
            public string ToStringWithCulture(object objectToConvert)
            {
                if ((objectToConvert == null))
                {
                    throw new global::System.ArgumentNullException("objectToConvert");
                }
                System.Type t = objectToConvert.GetType();
                // Reflection looks for a public instance ToString(IFormatProvider) on the runtime
                // type. Int and string both have one, so FavSize prints with invariant digits and
                // strings come back unchanged. Types without such an overload fall back to plain
                // ToString().
                System.Reflection.MethodInfo method = t.GetMethod("ToString", new System.Type[] {
                            typeof(System.IFormatProvider)});
                if ((method == null))
                {
                    return objectToConvert.ToString();
                }
                else
                {
                    return ((string)(method.Invoke(objectToConvert, new object[] {
                                this.formatProviderField })));
                }
            }
        }

        /// <summary>
        /// Each template instance holds its own helper, so changing its FormatProvider affects only
        /// that instance's output.
        /// </summary>
        private ToStringInstanceHelper toStringHelperField = new ToStringInstanceHelper();

        /// <summary>
        /// Helper to produce culture-oriented representation of an object as a string
        /// </summary>
        public ToStringInstanceHelper ToStringHelper
        {
            get
            {
                return this.toStringHelperField;
            }
        }
        #endregion
    }
}
#endregion
