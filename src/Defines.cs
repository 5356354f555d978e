using UnityEngine;

/// <summary>
/// Holds shared uint identifiers as static fields; since they are mutable, any reassignment at
/// runtime changes the ID for every user of it, so keep each value distinct from the others.
/// </summary>
public class Defines : MonoBehaviour
{

	public static uint CheckMyNet = 1000;//自己掉线
	public static uint Heart = 2000;//心跳
	public static uint CheckHeart = 1500;//检测心跳
	public static uint CheckSystemTime = 3250;//系统时间
	public static uint CheckBattery = 3500;//电池电量
	public static uint CheckNetWorker = 3750;//监测网络
	public static uint Face = 20000;//互动表情
	
	public static uint HuPai = 59999;//胡牌动画
	public static uint TableTime = 59000;//桌面计时器
	public static uint InitAllCard = 59001;//洗牌动画 
	public static uint Shaizi = 59002;//投骰子
	public static uint DissolutionRoom = 59004;//解散房间
	public static uint Luckyw = 59005;//幸运值
	/// <summary>
	/// Only int here and not an ID; it sets how many records one page holds.
	/// </summary>
	public static int RecordNumPerPage=50;
	
	public static uint Advertisement = 3010;//广告
	public static uint BtnGroup = 20;//操作按钮的倒计时
	public static uint ChuPaiCheck = 30002;//出牌checking
	public static uint ZhuaMa = 132;//抓马
	public static uint PlayBack = 59006;//播放计时
}
