/*
 * Holds user settings (mute, mirrors, control type, camera point and a rate counter), loads them
 * once from PlayerPrefs in the constructor, and writes each one back, followed by Flush, whenever
 * its property is set.
 */
using PreviewLabs;

public class Set
{
	public const string STR_MUTE= "Mute";
    public const string STR_MIRRORS = "STR_MIRRORS";
    public const string STR_CONTROL = "STR_CONTROL";
	public const string STR_CAMERA = "STR_CAMERA";
    public const string STR_RATENUM="STR_RATENUM";

    /// <summary>
    /// Neither loaded nor saved here, so it starts false for each new Set.
    /// </summary>
    public bool isFirst;
    bool mute;
    bool useMirrors;
    int controlType;

    int cameraPoint;

    int rateNum;
	public Set ()
	{
		mute=PlayerPrefs.GetBool(STR_MUTE,false);
        useMirrors =PlayerPrefs.GetBool(STR_MIRRORS,false);
        controlType =PlayerPrefs.GetInt(STR_CONTROL,0);
        rateNum = PlayerPrefs.GetInt(STR_RATENUM, 0);
        // Defaults apply only when a key is absent: both flags off, control type and rate count 0,
        // camera point 1.
        cameraPoint = PlayerPrefs.GetInt(STR_CAMERA, 1);
	}
	
    public bool UseMirrors
    {
         set { 
            
             useMirrors = value;
             PlayerPrefs.SetBool(STR_MIRRORS, value);
             PlayerPrefs.Flush();
         }
        
        
        get { return useMirrors; }
    }
	
	public bool Mute
    {
        get{ return mute;}
        set
        {
            mute = value;
			PlayerPrefs.SetBool(STR_MUTE,value);
		    PlayerPrefs.Flush();
		}
	}
    public int ControlType
    {
        get { return controlType; }
        set
        {
            controlType = value;
			PlayerPrefs.SetInt(STR_CONTROL,value);
            PlayerPrefs.Flush();
        }
    }
	
	public int CameraPoint
    {
        get { return cameraPoint; }
        set
        {
			cameraPoint =value;
            PlayerPrefs.SetInt(STR_CAMERA, value);
			 PlayerPrefs.Flush();
        }
    }
	
	public int RateNum
	{
		get{return rateNum;}
		set{
			rateNum=value;
			PlayerPrefs.SetInt(STR_RATENUM, value);
			PlayerPrefs.Flush();
			
		}
	}

}
