public static partial class ConstString
{
	/// <summary>
	/// Every member of this partial class is a const. The compiler copies each value into the code
	/// that reads it, so an edited string reaches another assembly only after that assembly is
	/// rebuilt.
	/// </summary>
	public const string SYSTEMNOTICE = "Thông báo:";

	public const string HELPDETIAL = "Chỉ dẫn";

	public const string TITLE_SIGNATURE = "Bạn bè";

	public const string NOSUCHFUNCTION = "Chức năng chưa mở";

	/// <summary>
	/// The 60 is plain text and is not tied to any constant in this class. ADDWORDSMSG repeats the
	/// same figure, so if the allowed length changes, both strings must be edited together.
	/// </summary>
	public const string TOOMANYWORDS = "Tối đa 60 từ";

	/// <summary>
	/// Has one placeholder, {0}. With string.Format and the argument 3 it gives "Còn: 3". A literal
	/// brace in any format string here would have to be doubled, or string.Format throws
	/// FormatException.
	/// </summary>
	public const string SURPLUSFLOWER = "Còn: {0}";

	/// <summary>
	/// Contains only the {0} placeholder, so formatting it just turns the single argument into
	/// text. For example, 120 becomes "120".
	/// </summary>
	public const string NEEDDIAMONDCOUNT = "{0}";

	public const string ADDWORDSMSG = "Tối đa 60 từ!";

	/// <summary>
	/// Mail text states a limit of 50, while ADDWORDSMSG and TOOMANYWORDS state 60. Each figure is
	/// fixed text and none reads another.
	/// </summary>
	public const string SENDMAILMSG = "Tối đa 50 từ!";

	/// <summary>
	/// SENDMAILISNULL and SENDCHATMSGISNULL hold the same text but are separate constants. Either
	/// can change without affecting the other.
	/// </summary>
	public const string SENDMAILISNULL = "Không để trống";

	public const string SENDCHATMSGISNULL = "Không để trống";

	/// <summary>
	/// The figure 11 is part of the text only and is not linked to any numeric constant here.
	/// </summary>
	public const string NAMELENGTHOUT = "Hãy đặt tên tối đa dài 11 ký tự";

	public const string STOREBUYITEMHINT = "Mua {0}?";

	/// <summary>
	/// Both the 30 days and the 120 amount are written into the text. The hint does not follow any
	/// price or reward value held in a constant.
	/// </summary>
	public const string STOREBUYMONTHCARDHINT = "Trong 30 ngày, mỗi ngày nhận thêm 120 Ngọc";

	public const string TITLE_STOREBUYMONTHCARDHINT = "Mua thẻ Tháng";

	public const string BUYITEMWIN = "Thành công";

	public const string BUYITEMlLOSE = "Thất bại";

	public const string BUYIING = "Đang mua, hãy đợi";

	public const string SENDMSGSUCCESS = "Thành công";

	public const string SENDMSGERROR = "Thất bại";

	public const string SENDMSGERROR_SENDHPMAILFULL = "Đã phát hết TL";

	public const string SENDMSGERROR_GATHERHPMAILFULL = "Đã nhận tối đa TL";

	public const string SENDMSGERROR_HPHASMAX = "TL tối đa";

	public const string FLOWERISMAX = "Mua thất bại, Hoa tươi đã đầy";

	public const string TITLE_SENDMSG = "Chỉ dẫn hệ thống";

	public const string TITLE_SENDEMAIL = "Chỉ dẫn gửi";

	public const string SAVESUCCESS = "Thành công!";

	public const string SAVEFAILE = "Thất bại!";

	public const string DIAMONDNOTENOUGH = "Thiếu Ngọc!";

	public const string BEANNOTENOUGH = "Thiếu Đậu";

	public const string TITLE_RENAME = "Sửa Nick";

	public const string TITLE_PROPSTRENGTH = "C.Hóa Đạo cụ";

	public const string TITLE_BUGFASHION = "Mua T.Phục";

	public const string TITLE_GETPROPCARD = "Rút Đạo cụ";

	public const string TITLE_GETCHANCECARD = "Rút thẻ Cơ hội";

	public const string TITLE_BUYHP = "Mua TL";

	public const string TITLE_BUYGOLD = "Mua Vàng";

	public const string TITLE_BUYDIAMOND = "Mua Ngọc";

	public const string TITLE_BUYSKILLBOOK = "Mua Sách";

	public const string TITLE_BUYBEAN = "Đổi Đậu";

	public const string TITLE_PAYFORENTER = "Nộp phí";

	public const string GETAWARDSUCCEED = "Thành công";

	public const string GLODNOTENOUGH = "Thiếu Vàng!";

	public const string FREE = "Free";

	public const string FOREVER = "Vĩnh viễn";

	/// <summary>
	/// HONOUR and DAY each take one count. The argument 24 gives "24 giờ", and 7 gives "7 ngày".
	/// </summary>
	public const string HONOUR = "{0} giờ";

	public const string DAY = "{0} ngày";

	public const string NOFREECARDTYPE = "Hết số lần miễn phí";

	/// <summary>
	/// Needs two arguments, filled in order as {0} then {1}. With 2 and 5 it reads "Miễn phí 2/5".
	/// Supplying only one argument makes string.Format throw.
	/// </summary>
	public const string FREECARDTYPE = "Miễn phí {0}/{1}";

	/// <summary>
	/// A space and then \n follow the formatted {0} value, so the rest of the text starts on a
	/// second line.
	/// </summary>
	public const string TIMECARDTYPE = "{0} \nsau miễn phí";

	public const string FETCHHPSUCCESS = "Nhận TL thành công!";

	public const string FETCHPROPSUCCESS = "Nhận thành công!";

	public const string ADDFRIENDLOSE = "Thêm bạn thất bại!";

	public const string ADDFRIENDWIN = "Thêm bạn thành công";

	public const string FRIENDALREADYEXISTS = "Đã là bạn!";

	public const string FRIENDNUMMAX = "Số bạn đã tối đa!";

	public const string EQUIPDUENOTICE = "Bạn có {0} bộ TP hết hạn!";

	public const string TITLE_SIGNPRIZE = "Báo danh";

	public const string DELETEHPMAIL = "Xóa thư sẽ không nhận được TL.";

	public const string TITLE_DELETEMAIL = "Xóa";

	public const string TITLE_ONEKEYDELETEMAIL = "Xóa hết";

	public const string ONEKEYDELETEMAIL = "Xóa hết Thư?";

	public const string DELETEMAILFAILED = "Xóa thất bại";

	public const string DELETEFLOWERMAIL = "Xác nhận xóa log chat?";

	public const string DELETEPROP = "Xóa thư sẽ mất vật phẩm!";

	public const string SENDFLOWERTOOTHER = "Tặng TL";

	public const string SENDFLOWERTOME = "Nhận TL";

	public const string GETFLOWER = "Nhận {0} Hoa";

	/// <summary>
	/// Ends with a full-width colon, not the ASCII one. Searches or comparisons that use ":" will
	/// not match it.
	/// </summary>
	public const string COMPLETE = "XONG：";

	public const string GETAWARDTITTLE = "Thưởng";

	/// <summary>
	/// Ends with a line break followed by a space.
	/// </summary>
	public const string OFFNETTIPS = "Kiểm tra lại kết nối\n ";

	public const string OFFNETTIPSTITLE = "Lỗi";

	public const string OFFNETTIPSBUTTON = "Thử lại";

	public const string KICKOUTTIPS = "Tài khoản đăng nhập tại máy khác";

	public const string TITLE_KICKOUT = "Tài khoản bất thường";

	public const string LOGOUT = "Đăng xuất?";

	public const string TITLE_LOGOUT = "ĐĂNG XUẤT";

	public const string CONFIRMBTNINFO = "OK";

	public const string MESSAGEBOXTITLE = "Hiển thị";

	public const string MESSAGEBOXTITLEGOTOSTORE = "Đến Shop";

	public const string Room_AddFriendTips = "Thêm {0} thành bạn?";

	public const string TITLE_ADDFRIEND = "Thêm Bạn";

	public const string FRIENDINTIMACY = "Thân mật";

	public const string ADDRESSUNKNOWN = "Không";

	/// <summary>
	/// Puts a plus sign and a space before one argument. For example, 5 gives "+ 5".
	/// </summary>
	public const string ROLEMESSAGE_HP_NUMBER = "+ {0}";

	/// <summary>
	/// Appends a space and K to one argument. For example, 15 gives "15 K".
	/// </summary>
	public const string ROLEMESSAGE_NUMBER_W = "{0} K";

	/// <summary>
	/// Joins two arguments with a comma. The string adds no zero padding, so 12 and 5 give "12,5",
	/// while 12 and "345" give "12,345".
	/// </summary>
	public const string ROLEMESSAGE_NUMBER = "{0},{1}";

	/// <summary>
	/// THOUSAND, HUNDRED_THOUSAND, HUNDRED and TEN are plain int constants whose names match their
	/// values.
	/// </summary>
	public const int THOUSAND = 1000;

	/// <summary>
	/// NUMTWO prefixes one zero and NUMONE prefixes two. Formatting 5 gives "05" and "005". The
	/// padding is a fixed count, not a width, so 12 through NUMONE becomes "0012".
	/// </summary>
	public const string NUMTWO = "0{0}";

	public const string NUMONE = "00{0}";

	public const int TEN_THOUSAND = 1000;

	public const int HUNDRED_THOUSAND = 100000;

	/// <summary>
	/// 999999 and 999 are the largest six-digit and three-digit numbers.
	/// </summary>
	public const int HUNDRED_THOUSAND_FULL = 999999;

	public const int HUNDRED_HUNDRED_FULL = 999;

	public const int HUNDRED = 100;

	public const int TEN = 10;

	/// <summary>
	/// These are single-letter suffixes with no placeholders. Any number they follow must be built
	/// separately.
	/// </summary>
	public const string NUM_THOUSAND = "K";

	public const string NUM_MILLION = "M";

	public const string NUM_BILLION = "B";

	/// <summary>
	/// Formatting 7 gives "Lv.7". CURRENTLV has the same shape with a trailing colon.
	/// </summary>
	public const string LV = "Lv.{0}";

	public const string STRENGTHSUCCESS = "C.Hóa đến Lv. {0}";

	/// <summary>
	/// Takes two arguments in order: the level in {0} and the count in {1}. STRENGTHSUCCESS3 has
	/// only {0}, so its single count goes in that slot.
	/// </summary>
	public const string STRENGTHSUCCESS1 = "C.Hóa đến Lv. {0}, bạo {1} lần";

	public const string STRENGTHSUCCESS2 = "Thành công";

	public const string STRENGTHSUCCESS3 = "Thành công, bạo {0} lần";

	public const string STRENGTHSUCCESSFULLLV = "C.Hóa đầy cấp {0}";

	public const string BUYAVATARCOUNT = "{0} bộ";

	public const string HAVENOICON = "0";

	/// <summary>
	/// Formatting 3 gives "items3", with no separator or padding.
	/// </summary>
	public const string FASHIONITEMSNAME = "items{0}";

	/// <summary>
	/// {0} and {1} sit next to each other with no space. The arguments 500 and "Vàng" give "Tiêu
	/// 500Vàng vào trận" unless the caller adds the space.
	/// </summary>
	public const string Choosetypetis = "Tiêu {0}{1} vào trận";

	public const string Gold = "Vàng";

	public const string Diamond = "Ngọc";

	/// <summary>
	/// Two arguments joined by a slash. For example, 3 and 7 give "3/7 ngày".
	/// </summary>
	public const string AWEEK = "{0}/{1} ngày";

	public const string MonthCard = "Thẻ Tháng";

	public const string Tipsno = "{0} không đủ";

	/// <summary>
	/// The bracketed six-hex-digit tag opens a coloured span, and [-] closes it. The colour shows
	/// only if the label displaying the text parses such tags; otherwise the tags appear as raw
	/// characters. Here {0} sits inside the span.
	/// </summary>
	public const string DeleteTips = "Xóa [ff00ff]{0}[-]?";

	public const string TITLE_DeleteFriend = "Xóa bạn";

	/// <summary>
	/// Takes three arguments: {0} and {1} inside the coloured span, and {2} after it. The arguments
	/// must be passed in that order.
	/// </summary>
	public const string CardTips = "Tiêu [ff0000]{0} {1}[-] rút {2} lần?";

	public const string LoginTips = "TK đang online, đăng nhập?";

	public const string LoginTips1 = "TK & MK không để trống";

	public const string QuitGameTips = "THOÁT?";

	public const string TITLE_QuitGame = "THOÁT";

	/// <summary>
	/// The 500 cost is fixed text inside the coloured span and has no placeholder.
	/// </summary>
	public const string CARDINROOM = "Tiêu [ff0000]500 Vàng [-] rút thẻ?";

	public const string STRENGTHTIPS = "Thẻ chính đã chọn, hãy chọn thẻ phụ";

	public const string TITLE_CHOOSEPROP = "Chọn Đạo cụ";

	public const string ENOUGHEQUIP = "Trang bị đã đầy cấp";

	public const string TITLE_ENOUGHEQUIP = "Đạo cụ";

	public const string PROPTOPTIPS = "C.Hóa Đạo cụ đạt cao nhất";

	public const string NOMAINCARD = "Không thể C.Hóa";

	public const string ADDITIONALCARD = "Không thể C.Hóa";

	public const string NOTPROP = "Thẻ EXP không thể trang bị";

	/// <summary>
	/// One argument, which is shown inside the coloured span.
	/// </summary>
	public const string RENAMEMSG = "Tiêu [ff0000]{0}[-] Ngọc sửa Nickname?";

	public const string GOTOSTORE = "Thiếu Ngọc";

	public const string GOTOSTOREGOLD = "Thiếu Vàng";

	public const string RESTATE = "";

	public const string RENAMESUCCESS = "Thành công";

	public const string MAN = "Nam";

	public const string WOMAN = "Nữ";

	public const string CURRENTLV = "Lv.{0}:";

	/// <summary>
	/// The \n breaks the line between the verb and the formatted count.
	/// </summary>
	public const string NEEDCOSTBOOK = "Tiêu\n{0} cái";

	public const string STRENGTHSKILLDMAXLV = "MAX Kỹ năng";

	public const string GoonProp = "Theo tôi học cách sử dụng đạo cụ nào!";

	public const string Prop1 = "Mừng bạn gia nhập iTeen! Chúc bạn thư giãn vui vẻ!";

	public const string Prop2 = "Chào mừng đến giao diện Đạo cụ, nơi bạn có thể Trang bị, C.Hóa và Rút Đạo cụ mới!";

	/// <summary>
	/// The 5000 amount is fixed text.
	/// </summary>
	public const string Prop3 = "Gửi tặng bạn 5000 Vàng làm vốn rút thưởng";

	public const string EQQUIPEDTIPS = "Chúc mừng bạn đã học cách trang bị, giờ hãy học cách C.Hóa!";

	public const string EQQUIPTIPS = "Mau trang bị Đạo cụ để mạnh hơn!";

	public const string EQUIPEDSUCESSTIPS = "Chúc mừng bạn đã hoàn thành và nhận thưởng! Hãy đến C.Hóa trang bị!";

	public const string GOTOEQUIPPROP = "Tôi sẽ dạy bạn trang bị Đạo cụ để mạnh lên!";

	public const string GOTOSTRENGTH = "C.Hóa Đạo cụ cần nguyên liệu. Hãy chọn Đạo cụ.";

	public const string CHOOSEADDITIONCARD = "Tiếp theo chọn nguyên liệu";

	public const string STRENGTH = "Hãy chọn nguyên liệu mạnh nhất nhé!";

	public const string STRENGTHED = "Đạo cụ đạt cấp 5, tăng chỉ số & mở kỹ năng!";

	public const string strengthenskill1 = "Nếu muốn được cơ hội chiến thắng cao hơn, hãy nhớ nâng cao kỹ năng Đạo cụ nhé!";

	public const string strengthenskill2 = "Nâng cấp kỹ năng sẽ tiêu hao Sách, thử 1 lần miễn phí nào!";

	public const string strengthenskill3 = "Nếu lo lắng Sách không đủ, có thể tìm mua trong Tiệm!";

	public const string STRENGTHEQUIP = "Đang trang bị, hãy gỡ xuống~!";

	public const string STRENGTHFULLEXP = "EXP đầy!";

	public const string CHOOSEMAINCARD = "Đang C.Hóa!";

	public const string EMPTYPROP = "Đạo cụ phụ không thể C.Hóa";

	/// <summary>
	/// Two arguments, each wrapped in its own coloured span: {0} for the cost and {1} for the
	/// target level.
	/// </summary>
	public const string ONEKEYSTRENGTHONE = "Tiêu [ff0000]{0}[-] Ngọc C.Hóa đến cấp [ff0000]{1}[-]?";

	public const string TITLE_DIAMONDSTRENGTH = "Dùng Ngọc";

	/// <summary>
	/// Three arguments. {0} is the level reached, {1} the cost and {2} the next level. The two \n
	/// characters leave a blank line before the question.
	/// </summary>
	public const string ONEKEYSTRENGTHAGAIN = "C.Hóa đạt cấp [ff0000]{0}[-], \n\n Tiêu [ff0000]{1}[-]Ngọc C.Hóa đến cấp [ff0000]{2}[-]?";

	/// <summary>
	/// EXP takes the current and maximum values, so 40 and 100 give "40/100". MAXEXP and MAX hold
	/// identical text as separate constants.
	/// </summary>
	public const string EXP = "{0}/{1}";

	public const string MAXEXP = "MAX";

	public const string MAX = "MAX";

	public const string MULTIPLENO = "{0} lần bạo";

	public const string PROPUNLOCKTIPS = "Cấp Đạo cụ đạt {0} sẽ kích hoạt kỹ năng";

	public const string PROPFULLLV = "Đạo cụ đầy cấp không thể tăng";

	/// <summary>
	/// One argument, for the unlock cost.
	/// </summary>
	public const string UNLOCKTIPS = "Tiêu {0} Ngọc mở ô này";

	public const string UNLOCKTOTLE = "Mở";

	public const string CHOOSEORDERFAILED = "Chậm rồi, chọn thẻ khác!";

	public const string ADDFRIENDONE = "Chào mừng đến với giao diện Bạn bè, nơi kết bạn và xem thông tin bạn.";

	public const string ADDFRIENDTWO = "Có thể thêm người lân cận thành bạn! Mau kết giao bằng hữu nào!";

	public const string SENDMESSAGE = "Chúc mừng hoàn thành hướng dẫn Bạn bè.";

	public const string SENDMESSAGEED = "Thư gửi thành công!";

	public const string SUCCESSEDADDFRIEND = "Mừng bạn hoàn thành hướng dẫn Bạn bè, thêm bạn để nhận thưởng.";

	public const string CHANGEICON = "Đổi Avatar để người khác nhận ra bạn!";

	public const string SETTING = "Chọn Cài đặt, vào \"Cá nhân\" để sửa Avatar.";

	public const string CHANGEPHOTO = "Chọn cài Avatar để đổi!";

	public const string CHANGEPHOTOED = "Chúc mừng bạn đã sửa Avatar!";

	public const string EQUIPAVATAR = "Giờ tôi sẽ dạy bạn cách mặc đồ hút hồn người khác!";

	public const string SAVAAVATAR = "Hãy chọn trang phục đẹp nhất và nhớ Lưu nhé!";

	public const string EQUIPENAVATAR = "Chúc mừng bạn tăng Thuộc tính & Hấp dẫn! Rất nhiều đồ đẹp trong Shop đang chờ";

	public const string FIRSTENTERHALLUI = "Chào mừng bạn đến với iTeen, tôi chỉ bạn cách chơi nhé~!";

	public const string PVEENDTIPS = "Chúc mừng bạn đã xong luyện tập cơ bản, hãy chọn các bài luyện tập khác bắt đầu từ Thường để tích lũy kinh nghiệm hoặc cùng người chơi khác thi đấu!";

	public const string GAMEED = "Thắng! Nhận 500 Vàng!";

	public const string CHANGEICONED = "Hãy nhận 500 Vàng để dùng cho ván chơi!";

	public const string CHOOSECHUJI = "Chọn phòng Sơ cấp";

	public const string PVEGAMEED = "Thắng lợi~ Giờ tôi sẽ chỉ bạn cách C.Hóa Đạo cụ!";

	public const string NEARFRIEND = "Đi xung quanh tìm xem duyên phận có xuất hiện ngay trước mắt!";

	public const string NEARFRIEND1 = "Nói thầm thì chút thôi";

	public const string NEARFRIEND2 = "Hãy chọn 1 đóa Hoa, gửi theo lời chân thành!";

	/// <summary>
	/// The 20 reward here and in NEARFRIEND5 is fixed text.
	/// </summary>
	public const string NEARFRIEND3 = "Đối phương đã cảm nhận được thành ý của bạn, bạn nhận được 20 Ngọc!";

	public const string NEARFRIEND4 = "Nhìn mọi người vui vậy, thử kết giao vài bạn xem!";

	public const string NEARFRIEND5 = "Có 1 bạn rồi, nhận 20 Ngọc!";

	public const string NEARFRIEND6 = "Nhớ mỗi ngày xem bảng nhiệm vụ nhé!";

	public const string FORMAT_SIGN_DESC = "Thưởng {0}";

	/// <summary>
	/// FORMAT_SIGN_AVATAR_DAY has the same text as DAY but is a separate constant.
	/// </summary>
	public const string FORMAT_SIGN_AVATAR_DAY = "{0} ngày";

	/// <summary>
	/// One argument, placed between the verb and the rest of the sentence.
	/// </summary>
	public const string FORMAT_SIGN_SIGNDAY = "Báo danh {0} lần sẽ nhận";

	public const string TIP_IN_MONTH_CARD = "Đang hưởng ưu đãi thẻ, chưa cần mua lại";
}
