/*
 * Holds the game's static tuning tables: per-car colors and four-step stat rows gathered into
 * public jagged arrays, flat price and cost arrays, and seventy-entry level tables whose entries
 * at the same position belong together. There are no methods here; callers index the public arrays
 * directly, so each index they use must stay within that array's length.
 */
using UnityEngine;

public class GameData  {
	
	///颜色
	static Color car0Color=new Color(1f,0.76f,0f);
	static Color car1Color=new Color(1f,0.851f,0f);
	static Color car2Color=new Color(1f,1f,1f);
	static Color car3Color=new Color(0.933f,0.9333f,0.9333f);
	static Color car4Color=new Color(1f, 0.435f, 0f);
	static Color car5Color=new Color(0.153f, 0.3843f, 0.9411f);
	static Color car6Color=new Color(0.7568f, 0.655f, 0.0823f);
	static Color car7Color=new Color(0f, 0.772f, 0.262f);
	static Color car8Color=new Color(0.517f, 0f, 0.631f);
	static Color car9Color=new Color(0.153f, 0.3843f, 0.9411f);
	static Color car10Color=new Color(0.153f, 0.3843f, 0.9411f);

///车参数	
	static float[] car0MaxSpeed={135,140,145,150};
	static float[] car1MaxSpeed={140,145,150,155};
	static float[] car2MaxSpeed={145,150,155,160};
	static float[] car3MaxSpeed={150,160,170,180};
	static float[] car4MaxSpeed={155,165,175,185};
	static float[] car5MaxSpeed={160,170,180,190};
	static float[] car6MaxSpeed={165,180,195,210};
	static float[] car7MaxSpeed={170,185,200,215};
	static float[] car8MaxSpeed={175,190,205,220};
	static float[] car9MaxSpeed={180,195,210,225};
	static float[] car10MaxSpeed={185,200,215,230};
	
	static float[] car0Acc={8.5f,9,9.5f,10};
	static float[] car1Acc={9f,9.5f,10,10.5f};
	static float[] car2Acc={9.5f,10,10.5f,11};
	static float[] car3Acc={10,10.5f,11,11.5f};
	static float[] car4Acc={10.5f,11.0f,11.5f,12.0f};
	static float[] car5Acc={11.0f,11.5f,12,12.5f};
	static float[] car6Acc={11.5f,12,12.5f,13};
	static float[]  car7Acc={12,12.5f,13,13.5f};
	static float[] car8Acc={12.5f,13,13.5f,14};
	static float[] car9Acc={13,13.5f,14,14.5f};
	static float[] car10Acc={13.5f,14,14.5f,15};
	
	static float [] car0Brake={20,22,24,26};
	static float [] car1Brake={26,28,30,32};
	static float [] car2Brake={30,32,34,36};
	static float [] car3Brake={34,36,38,40};
	static float [] car4Brake={35,37,39,41};
	static float [] car5Brake={37,39,41,43};
	static float [] car6Brake={38,40,42,44};
	static float [] car7Brake={40,42,44,46};
	static float [] car8Brake={42,44,46,48};
	static float [] car9Brake={43,45,47,49};
	static float [] car10Brake={44,46,48,50};
	
	static float[] car0Fuel={2,3,4,5};
	static float[] car1Fuel={3,4,5,6};
	static float[] car2Fuel={5,6,7,8};
	static float[] car3Fuel={5,6.5f,8,9.5f};
	static float[] car4Fuel={6,7.5f,9,10.5f};
	static float[] car5Fuel={7,8.5f,10,11.5f};
	static float[] car6Fuel={7,9,11,13};
	static float[] car7Fuel={8,10,12,14};
	static float[] car8Fuel={9,11,13,15};
	static float[] car9Fuel={10,12,14,16};
	static float[] car10Fuel={11,13,15,17};
	
	
	/// <summary>
	/// Static field initializers run in textual order, so the private row arrays above must stay
	/// declared before these jagged arrays; declaring them later would leave null rows. Example:
	/// carSpeed[3][2] is 170.
	/// </summary>
	public static	float[][] carSpeed={car0MaxSpeed,car1MaxSpeed,car2MaxSpeed,car3MaxSpeed,car4MaxSpeed,car5MaxSpeed,car6MaxSpeed,car7MaxSpeed,car8MaxSpeed,car9MaxSpeed,car10MaxSpeed};
	
	
	public static float[][] carBrake={car0Brake,car1Brake,car2Brake,car3Brake,car4Brake,car5Brake,car6Brake,car7Brake,car8Brake,car9Brake,car10Brake};
	
	public static float[][] carFuel={car0Fuel,car1Fuel,car2Fuel,car3Fuel,car4Fuel,car5Fuel,car6Fuel,car7Fuel,car8Fuel,car9Fuel,car10Fuel};
	public static float[][] carAcc={car0Acc,car1Acc,car2Acc,car3Acc,car4Acc,car5Acc,car6Acc,car7Acc,car8Acc,car9Acc,car10Acc};
	
	/// <summary>
	/// Eleven colors, one per car row, in the same order as the stat tables.
	/// </summary>
	public static Color[] carColors={car0Color,car1Color,car2Color,car3Color,car4Color,car5Color,car6Color,car7Color,car8Color,car9Color,car10Color};
	
	/// <summary>
	/// Twelve entries, rising from 1000 to 100000.
	/// </summary>
	public static int[] price={1000,5000,8000,15000,22000,30000,32000,35000,40000,60000,80000,100000};
	/// <summary>
	/// Four entries each, the same count as a per-car stat row.
	/// </summary>
	public static int[] maxspeed={600,1000,2000,3000};
	public static int[] brake={500,800,1000,1200};
	public static int[] acc={600,800,900,1000};
	public static int[] fuel={700,800,900,1000};
	///场景物体
	///1 是 Min_Plan 带Moni  2表示体育场
	public static int[] sceneID={0,2,2,0,0,2,0,2,0,0,2,0,0,2,0,2,0,0,2,2,0,2,1,0,2,0,2,2,1,2,1,0,1,0,1,0,2,0,0,2,1,1,1,0,2,0,1,1,2,0,1,1,2,0,0,2,1,2,1,2,0,1,1,0,2,0,1,1,0,2};
	
	///天气
	///0 普通 1雨 2晚上
	public static int[] weather={0,1,2,0,1,2,0,1,2,0,1,2,0,1,2,0,1,2,0,1,2,0,1,2,0,1,2,0,1,2,0,1,2,0,1,2,2,0,1,1,0,1,2,1,0,2,2,1,0,1,0,1,2,2,1,0,1,1,2,1,2,1,1,0,1,2,1,2,1,0};
	
	///游戏类型
	///0单机 1团队 2对战
	public static int[] gameType={0,1,2,0,1,2,0,1,2,1,1,2,0,2,0,1,0,2,0,2,1,2,1,2,1,1,0,2,1,2,0,2,0,0,1,0,2,1,2,0,2,1,0,1,1,2,2,0,1,2,1,2,1,2,1,0,1,0,0,2,1,2,1,0,1,1,1,2,0,0};
	
	///赛道类型
	///0普通赛道 1盘山路
	public static int[] roadType={0,1,0,1,1,0,0,1,0,1,0,0,1,0,1,0,1,0,1,0,1,0,1,0,1,0,1,0,1,0,1,0,1,0,0,1,0,1,0,0,0,1,1,1,0,0,0,0,1,0,1,0,1,0,0,1,1,0,1,0,1,0,0,1,0,0,1,0,1,0};
	
	///通过时间
	public static int[] passTimes={30,39,35,50,53,45,70,67,55,81,96,60,90,70,110,110,130,80,150,85,124,95,139,105,153,167,170,110,181,120,190,130,210,230,196,250,135,210,145,270,155,224,290,239,253,160,170,310,267,180,281,185,296,195,310,330,324,350,370,205,339,210,353,390,367,381,396,220,410,430};
	
	///ai数量
	public static int[] aiNum={8,15,10,8,15,10,8,15,10,15,15,10,8,10,8,15,8,10,8,10,15,10,15,10,15,15,8,10,15,10,8,10,8,8,15,8,10,15,10,8,10,15,8,15,15,10,10,8,15,10,15,10,15,10,15,8,15,8,8,10,15,10,15,8,15,15,15,10,8,8};
	///黄卡数量
	public static int[] yellowCard={1,0,0,2,0,0,3,0,0,0,0,0,4,0,5,0,6,0,7,0,0,0,0,0,0,0,8,0,0,0,9,0,10,11,0,12,0,0,0,13,0,0,14,0,0,0,0,15,0,0,0,0,0,0,0,16,0,17,18,0,0,0,0,19,0,0,0,0,20,21};
	///green 卡
	public  static int[] greenCard={1,0,0,2,0,0,3,0,0,0,0,0,4,0,5,0,6,0,7,0,0,0,0,0,0,0,8,0,0,0,9,0,10,11,0,12,0,0,0,13,0,0,14,0,0,0,0,15,0,0,0,0,0,0,0,16,0,17,18,0,0,0,0,19,0,0,0,0,20,21};
	///灰色
	public static int[] blueCard={1,0,0,2,0,0,3,0,0,0,0,0,4,0,5,0,6,0,7,0,0,0,0,0,0,0,8,0,0,0,9,0,10,11,0,12,0,0,0,13,0,0,14,0,0,0,0,15,0,0,0,0,0,0,0,16,0,17,18,0,0,0,0,19,0,0,0,0,20,21};
	
	
	
	///总距离
	public static float[] distance={0,1000,0,0,1500,0,0,2000,0,2500,3000,0,0,0,0,3500,0,0,0,0,4000,0,4500,0,5000,5500,0,0,6000,0,0,0,0,0,6500,0,0,7000,0,0,0,7500,0,8000,8500,0,0,0,9000,0,9500,0,10000,0,10500,0,11000,0,0,0,11500,0,12000,0,12500,13000,13500,0,0,0};
	///免交罚金记录
	public static int[] missNum={0,0,5,0,0,7,0,0,9,0,0,10,0,12,0,0,0,14,0,15,0,17,0,19,0,0,0,20,0,22,0,24,0,0,0,0,25,0,27,0,29,0,0,0,0,30,32,0,0,34,0,35,0,37,0,0,0,0,0,39,0,40,0,0,0,0,0,42,0,0};
	///奖励
	public static int[] award={150,193,175,250,264,225,350,336,275,407,479,300,450,350,550,550,650,400,750,425,621,475,693,525,764,836,850,550,907,600,950,650,1050,1150,979,1250,675,1050,725,1350,775,1121,1450,1193,1264,800,850,1550,1336,900,1407,925,1479,975,1550,1650,1621,1750,1850,1025,1693,1050,1764,1950,1836,1907,1979,1100,2050,2150};

}
