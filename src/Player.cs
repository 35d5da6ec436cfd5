/*
 * Keeps the player's progress and profile values in memory and mirrors each change into the
 * PlayerPrefs store from the PreviewLabs namespace. The constructor loads the scalar values once,
 * with a default for any key never written; after that the properties serve the cached copy, and
 * each setter writes through to the store. Per-level best times and stars bypass the cache,
 * reading or writing keyed entries directly and keeping only improvements.
 */
using PreviewLabs;

public class Player {
	
	/// <summary>
	/// These strings are the saved keys themselves, so STR_SIGN and STR_SEC store under their
	/// literal texts; changing any text leaves values saved earlier unread.
	/// </summary>
	public const string STR_LEVEL="STR_LEVEL";
	public const string STR_BESTTIME="STR_BESTTIME";
	public const string STR_STAR="STR_STAR";
	
	public const string STR_COINS="STR_COINS";
	public const string STR_SIGN="STR_SGIN";
	public const string STR_TICKETS="STR_TICKETS";
	
	public const string STR_YEAR="STR_YEAR";
	public const string STR_MOU="STR_MOU";
	public const string STR_DAY="STR_DAY";
	public const string STR_HOU="STR_HOU";
	public const string STR_MIN="STR_MIN";
	public const string STR_SEC="STR_SCE";
	
	public const string STR_TYPESCORE ="STR_TYPESCORE";

	public Car car;
	
	int score=0;
	public int life;
	

	
	int coins;
	int signDay;
	int tickets;

	int year;
	int month;
	int day;
	
	int hour;
	int minute;
	int second;
	
	
	/// <summary>
	/// Held only in memory, separate from the persisted level property.
	/// </summary>
	public int curLevel=1;
	/// <summary>
	/// -1 marks that the level has not been loaded yet; the level getter fills it on first read.
	/// </summary>
	int tLevel=-1;
	public Player()
	{
		// Without saved values, coins start at 1000 while sign day, tickets and score start at 0.
		coins=PlayerPrefs.GetInt(STR_COINS,1000);
		signDay=PlayerPrefs.GetInt(STR_SIGN,0);
		tickets=PlayerPrefs.GetInt(STR_TICKETS,0);
		
		year=PlayerPrefs.GetInt(STR_YEAR,2017);
		month=PlayerPrefs.GetInt(STR_MOU,5);
		day=PlayerPrefs.GetInt(STR_DAY,31);
		
		hour=PlayerPrefs.GetInt(STR_HOU,15);
		minute=PlayerPrefs.GetInt(STR_MIN,17);
		second=PlayerPrefs.GetInt(STR_SEC,0);
		
		score=PlayerPrefs.GetInt(STR_TYPESCORE,0);
	}
	
	public int SignDay
    {
		 set 
        {
            signDay = value;
            PlayerPrefs.SetInt(STR_SIGN, value);
		 }
		
		get{return signDay; }
	}

	public int Tickets
    {
         set
         {
             tickets = value;
             PlayerPrefs.SetInt(STR_TICKETS,tickets);
        
			 }
		 get{return tickets;}
	}
	
	public int Year
    {
        get { return year; } 
		set
        {
			year=value;
			PlayerPrefs.SetInt(STR_YEAR,year);
			
		}
		
		
	}
	
	public int Month
    {
        get { return month; } 
		set
        {
			month=value;
			PlayerPrefs.SetInt(STR_MOU,month);
			
		}

	}
	
	public int Day
    {
        get { return day; } 
		set
        {
			day=value;
			PlayerPrefs.SetInt(STR_DAY,day);
			
		}


	}
	
	public int Hour
    {
     get { return hour; } 
		set
        {
			hour=value;
			PlayerPrefs.SetInt(STR_HOU,hour);
			
		}
	}
	
	public int Minute
    { get { return minute; }
		set
        {
			minute=value;
			PlayerPrefs.SetInt(STR_MIN,minute);
			
		}
		
	}
	
	public int Second
    {
        get { return second; } 
		set
        {
			second=value;
			PlayerPrefs.SetInt(STR_SEC,second);
			
		}
	}
	
	public int Score
    {
        get { return score; } 
		set
        {
			score=value;
			 PlayerPrefs.SetInt(STR_TYPESCORE,value);
        }
	}
	
	public int Coins
    {
         set 
         {
             coins = value;
             PlayerPrefs.SetInt(STR_COINS, value);
             // Coins is the only Player setter that calls Flush right after writing.
             PlayerPrefs.Flush();
         }
		 get { return coins; }
	}
	
	public int level
    {
       get
       {
            // Loads the saved level once, defaulting to 1, and then serves the cached value; the
            // setter replaces the cache as well, so later reads skip the store.
            if (tLevel==-1)
            {
                tLevel = PlayerPrefs.GetInt(STR_LEVEL, 1);
            }
            return tLevel;
		}	
	
		set
        {
			tLevel=value;
			PlayerPrefs.SetInt(STR_LEVEL,value);
			
		}
	}
	
	
	public void SetBestTime(float t,int level)
	{
		// Keys append the level number, so level 3 uses STR_BESTTIME3. With no saved time, the
		// default float.MaxValue makes the first time always win; afterwards only a strictly lower
		// time replaces it.
		float  bestTime=PlayerPrefs.GetFloat(STR_BESTTIME+level,float.MaxValue);
		if(t<bestTime)
		{
			PlayerPrefs.SetFloat(STR_BESTTIME+level,t);
		}
	}
	public float GetBestTime(int level)
	{
		
		// Returns 0 for a level with no recorded time, not float.MaxValue.
		return PlayerPrefs.GetFloat(STR_BESTTIME+level,0);
	}
	
	
	public void SetStars(int star,int level)
	{
		// Stars only go up: a saved 2 stays when 1 is passed and is replaced when 3 is passed.
		int  tstar=PlayerPrefs.GetInt(STR_STAR+level,0);
		if(star>tstar)
		{
			PlayerPrefs.SetInt(STR_STAR+level,star);
		}
	}
	public int GetStars(int level)
	{
		return PlayerPrefs.GetInt(STR_STAR+level,0);
	}
	
	
}
