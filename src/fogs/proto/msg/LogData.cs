/*
 * A protobuf-net container whose members are all optional nested messages; each starts as null and
 * is written only when set. One instance can carry any mix of them, and nothing in the class
 * limits it to a single filled member or ties a member to another value. Members are written in
 * field-number order, not declaration order. Field numbers with no member here, such as 10, are
 * kept in the extension object and passed through on re-serialization.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace fogs.proto.msg
{
    [global::ProtoBuf.ProtoContract(Name = @"LogData")]
    [global::System.Serializable]
    public class LogData : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Each backing field defaults to null, matching DefaultValue(null) on its property. An
        /// unset member produces no bytes on the wire and reads back as null when absent.
        /// </summary>
        private NewPlayerLog _new_player;
        private RegisterLogInfo _register;
        private LoginQuitInfo _login_quit;
        private ConsumeInfoLog _consume;
        /// <summary>
        /// Every member here is independent, because each setter assigns only its own field.
        /// Setting one therefore never clears another, and a reader has to check each member for
        /// null.
        /// </summary>
        private GetSystemMail _system_mail;
        private FrozenAccountInfo _frozen_account;
        private CountServerPersons _count_persons;
        private OutputMoneyLog _output_money;
        private GameInfoLog _game_info;
        private SLLRechargeInfo _recharge_sll;
        private UCRechargeInfo _recharge_uc;
        private WDJRechargeInfo _recharge_wdj;
        private OPPORechargeInfo _recharge_oppo;
        private BAIDURechargeInfo _recharge_baidu;
        private JYIOSRechargeInfo _recharge_jyios;
        private LENOVORechargeInfo _recharge_lenovo;
        private XIAOMIRechargeInfo _recharge_xiaomi;
        private IOSRechargeInfo _recharge_ios;

        /// <summary>
        /// _recharge_mm is declared after the iOS entry but uses tag 21, above privilege at 20. The
        /// tags, not this order, fix the wire layout, so reordering declarations is harmless while
        /// renumbering breaks compatibility with data already written.
        /// </summary>
        private MMRechargeInfo _recharge_mm;
        private PrivilegeCodeRequest _privilege;
        private SuggestionFeedback _suggestion_feedback;
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// The constructor sets nothing, so a LogData read from input that contained no fields has
        /// every member null.
        /// </summary>
        public LogData()
        {

        }

        /// <summary>
        /// The extension object collects fields whose numbers match no member here, for example 10
        /// or 22. protobuf-net writes them back when this message is serialized again.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }


        /// <summary>
        /// With DataFormat.Default, nested messages are written length-delimited: the key byte 0A
        /// for tag 1, then the inner message's byte length, then its bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"new_player", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public NewPlayerLog new_player
        {
            get { return _new_player; }
            set { _new_player = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"register", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public RegisterLogInfo register
        {
            get { return _register; }
            set { _register = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"login_quit", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public LoginQuitInfo login_quit
        {
            get { return _login_quit; }
            set { _login_quit = value; }
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"consume", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public ConsumeInfoLog consume
        {
            get { return _consume; }
            set { _consume = value; }
        }
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"system_mail", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public GetSystemMail system_mail
        {
            get { return _system_mail; }
            set { _system_mail = value; }
        }
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"frozen_account", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public FrozenAccountInfo frozen_account
        {
            get { return _frozen_account; }
            set { _frozen_account = value; }
        }
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"count_persons", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public CountServerPersons count_persons
        {
            get { return _count_persons; }
            set { _count_persons = value; }
        }
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"output_money", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public OutputMoneyLog output_money
        {
            get { return _output_money; }
            set { _output_money = value; }
        }
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"game_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public GameInfoLog game_info
        {
            get { return _game_info; }
            set { _game_info = value; }
        }

        /// <summary>
        /// Tag 11 follows tag 9 directly, and no member claims 10. A value sent under 10 is
        /// therefore kept only in the extension object and is not visible through any property.
        /// </summary>
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"recharge_sll", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public SLLRechargeInfo recharge_sll
        {
            get { return _recharge_sll; }
            set { _recharge_sll = value; }
        }
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"recharge_uc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public UCRechargeInfo recharge_uc
        {
            get { return _recharge_uc; }
            set { _recharge_uc = value; }
        }
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"recharge_wdj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public WDJRechargeInfo recharge_wdj
        {
            get { return _recharge_wdj; }
            set { _recharge_wdj = value; }
        }
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"recharge_oppo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public OPPORechargeInfo recharge_oppo
        {
            get { return _recharge_oppo; }
            set { _recharge_oppo = value; }
        }
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"recharge_baidu", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public BAIDURechargeInfo recharge_baidu
        {
            get { return _recharge_baidu; }
            set { _recharge_baidu = value; }
        }
        /// <summary>
        /// From tag 16 on, the field key no longer fits in one byte: (16 &lt;&lt; 3) | 2 is 130,
        /// written as the varint 82 01. Each of these members costs one extra byte when present.
        /// </summary>
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"recharge_jyios", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public JYIOSRechargeInfo recharge_jyios
        {
            get { return _recharge_jyios; }
            set { _recharge_jyios = value; }
        }
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = @"recharge_lenovo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public LENOVORechargeInfo recharge_lenovo
        {
            get { return _recharge_lenovo; }
            set { _recharge_lenovo = value; }
        }
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name = @"recharge_xiaomi", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public XIAOMIRechargeInfo recharge_xiaomi
        {
            get { return _recharge_xiaomi; }
            set { _recharge_xiaomi = value; }
        }
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name = @"recharge_ios", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public IOSRechargeInfo recharge_ios
        {
            get { return _recharge_ios; }
            set { _recharge_ios = value; }
        }
        /// <summary>
        /// recharge_mm at tag 21 is written after privilege at tag 20 even though it is declared
        /// first. Its key is (21 &lt;&lt; 3) | 2 = 170, encoded as AA 01.
        /// </summary>
        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name = @"recharge_mm", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public MMRechargeInfo recharge_mm
        {
            get { return _recharge_mm; }
            set { _recharge_mm = value; }
        }
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name = @"privilege", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PrivilegeCodeRequest privilege
        {
            get { return _privilege; }
            set { _privilege = value; }
        }
        /// <summary>
        /// suggestion_feedback jumps to tag 30, so this class uses none of tags 22 to 29. Its key
        /// is (30 &lt;&lt; 3) | 2 = 242, written as F2 01.
        /// </summary>
        [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name = @"suggestion_feedback", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public SuggestionFeedback suggestion_feedback
        {
            get { return _suggestion_feedback; }
            set { _suggestion_feedback = value; }
        }
    }
}
