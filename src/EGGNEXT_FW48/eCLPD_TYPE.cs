namespace EGGNEXT_FW48
{
    /// <summary>
    /// EGG에서 보여지는 아이템(게임)의 상태를 나타낸다.
    /// </summary>
    public enum eCLPD_TYPE
    {
	    /// <summary>
	    /// Members take default values from 0, so inserting or reordering shifts every later value.
	    /// </summary>
	    eCLPD_TYPE_NONE,		        // 처음 상태
	    eCLPD_TYPE_PLAYABLE,			// 플레이 가능한 상태
	    eCLPD_TYPE_DOWNLOADABLE,		// 다운 받아서 플레이 가능한 상태. 다운로드 상태를 포함하고 있다.
	    eCLPD_TYPE_MUSTDOWNLOAD,		// 의무 다운 받아야 하는 상태
	    eCLPD_TYPE_INJUSTICE,			// 해당 유저 제외
	    eCLPD_TYPE_NOTBUY,				// 구매 해야 하는 상태.
	    /// <summary>
	    /// Count sentinel, not a real state; keep it last so it equals the number of states above.
	    /// </summary>
	    eCLPD_TYPE_MAX,
    }
}
