using fogs.proto.msg;
using System.Collections.Generic;

/// <summary>
/// One player's profile, inventory and room seat data as used by the room screens.
/// </summary>
public class RoomPlayer
{
    public string CharName;    //角色名字
    public int Charid;        //角色ID
    public int AccountID;    //用户ID
    public string AccountName;    //用户昵称
    public int Gender;           //用户性别
    public int GoldNumber;     //金币数量
    public int DiamondNumber;     //钻石数量
    public int Honour;         //荣誉
    public int RoleLevel;      //级别
    public int Exp;
    public int Max_exp;      //到升级经验   
    public uint Equippropmaxnumber;   //装备品质
    public string Icon;      // 用户的头像
    public Item Headportrait;   //用户头像框
    public  Properties MainPlayerProperties;//属性列表
    public ItemInRoom PropInRoom;

    public List<Item> MyAvtar = new List<Item>();  //头像列表    
    public List<Item> MyProp = new List<Item>();   //各种道具港
    public List<Phrase> MyChatPrase = new List<Phrase>();  //聊天语
    public List<BaseInfo> MyFriends = new List<BaseInfo>();   //好友
    public List<int> Roleavatarlist = new List<int>();     //角色的皮肤列表   
    /// <summary>
    /// Accessories worn on the character.
    /// </summary>
    public List<eqipmentProp> RoleEquipmentProplist = new List<eqipmentProp>();// 1角色列表的配饰

    public int MainPlayercharm;      //魅力值
    public int MainPlayerHp;   //角色表的血量

    public bool IsRoomMaster;  
    public int RoomPosition;   //玩家的站位
    public int TeamID; //分队标识
    public bool is_ready;//玩家是否已经准备
    /// <summary>
    /// Players standing on this position.
    /// </summary>
    public List<int> RoomPosMessage = new List<int>();   //此位置上玩家人员列表
}

/// <summary>
/// One accessory: its id, level and the skills it carries.
/// </summary>
public class eqipmentProp    //配饰列表属性
{
   public List<ItemSkill> skillids = new List<ItemSkill>();
   public int level;  //配饰的等级
   public int id;     //配饰ID
}
