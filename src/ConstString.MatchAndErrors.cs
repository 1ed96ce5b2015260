public static partial class ConstString
{
	/// <summary>
	/// Takes one argument followed by a space and M. The unit letter is fixed, so 2 gives "Khởi đầu
	/// 2 M" whatever the size of the raw amount.
	/// </summary>
	public const string GAMESTARTMONEY = "Khởi đầu {0} M";

	/// <summary>
	/// GAMETYPECOSTHP, GAMETYPECOSTCHIPS and GAMETYPELOCKLEVEL each take one argument. In
	/// GAMETYPECOSTCHIPS the value comes first.
	/// </summary>
	public const string GAMETYPECOSTHP = "Tiêu {0}";

	public const string GAMETYPECOSTCHIPS = "{0} vào";

	public const string GAMETYPELOCKLEVEL = "Lv. {0} mở";

	/// <summary>
	/// Two arguments, remaining then total: 2 and 5 give "Còn 2/5". WORDSLIMIT has the same {0}/{1}
	/// shape without the prefix.
	/// </summary>
	public const string FEEDBACKLIMITTIMES = "Còn {0}/{1}";

	public const string WORDSLIMIT = "{0}/{1}";

	/// <summary>
	/// The \n splits the label into two lines.
	/// </summary>
	public const string AVATAROUTDATETIP = "Click\nmua tiếp";

	public const string TITLE_BUYAVATAROUTDATE = "Mua tiếp Tr.Phục";

	/// <summary>
	/// Two arguments separated by one space. For example, 30 and "Ngọc" give "Tiêu 30 Ngọc dùng
	/// tiếp?".
	/// </summary>
	public const string BUYAVATAROUTDATE = "Tiêu {0} {1} dùng tiếp?";

	public const string SUCCESSBUYAVATAROUTDATE = "Thành công";

	public const string FIELDBUYAVATAROUTDATE = "Thất bại";

	public const string DISCOUNTSPECIALFEE = "Giảm phí trả sự kiện";

	public const string ESCAPEPROB = "Tăng cơ hội thoát Tù";

	public const string ROLLPRECISION = "Tăng chính xác của Xúc xắc";

	public const string BUILDDISCOUNT = "Giảm phí xây";

	/// <summary>
	/// The text includes a trailing space.
	/// </summary>
	public const string GOODCARDSPROB = "Tăng tỷ lệ nhận thẻ cơ hội Hoàng kim ";

	public const string BUYDISCOUNT = "Giảm phí mua";

	public const string INCREASEHONOR = "Tăng Vinh dự khi trò chơi kết thúc";

	public const string EXTRACTCARD = "Rút thẻ Vàng sẽ được đi đầu tiên";

	/// <summary>
	/// The player name in {0} is wrapped in the coloured span, and the rest of the text follows it.
	/// </summary>
	public const string PLAYERBANKRUPT = "[ff0000]{0}[-] Phá sản";

	/// <summary>
	/// One argument, shown inside the coloured span.
	/// </summary>
	public const string STARTGETCASH = "Đến START nhận Lương [ff0000]{0}[-]";

	public const string ROLLSAME = "Kép được đi tiếp";

	/// <summary>
	/// The count of three is fixed text, as it is in GAMETIPS_LUCKYTOPRISON.
	/// </summary>
	public const string ROLLSAMETHREETIMES = "Liên tục 3 lần Kép, sẽ bị vào Tù";

	public const string OTHERSUSEPROTECTCARD = "Người chơi dùng thẻ Thiên Sứ";

	public const string OTHERSUSEDISCOUNTCARD = "Người chơi dùng thẻ Giảm phí";

	public const string OTHERSUSEDEFENSECARD = "Người chơi dùng thẻ Phòng thủ, tấn công thất bại";

	public const string EMPETHP = "Thiếu TL, đến Shop!";

	public const string ROOMENT_START = "CHƠI";

	public const string ROOMENT_READY = "SS";

	public const string ROOMENT_CANCELREADY = "Hủy";

	public const string ROOMENT_MASTER = "Chủ";

	/// <summary>
	/// There is no space between the word and {0}, so 3 gives "Cách3 km".
	/// </summary>
	public const string PLAYERDISTANCE = "Cách{0} km";

	public const string PLAYERUNKNOWNDISTANCE = "Có thể đến từ các vì sao";

	public const string PLAYERMINDISTANCE = "Trong 1km";

	public const string PLAYERADDRESS = "Đ/c:";

	public const string LOCATEFAILURE = "Quyết định đến đó?";

	public const string SIGNINDATS = "Báo danh {0} lần";

	/// <summary>
	/// The player name in {0} is coloured.
	/// </summary>
	public const string OTHERSPLAYINGMINIGAME = "[ff0000]{0}[-] đang cược";

	/// <summary>
	/// OTHERSPLAYINGMINIGAMELOSE and OTHERSPLAYINGMINIGAMEWIN both take a name in {0} and an amount
	/// in {1}. Each is coloured, and a space and K follow the amount.
	/// </summary>
	public const string OTHERSPLAYINGMINIGAMELOSE = "[ff0000]{0}[-] mất [ff0000]{1}[-] K";

	public const string OTHERSPLAYINGMINIGAMEWIN = "[ff0000]{0}[-] cược [ff0000]{1}[-] K";

	/// <summary>
	/// No space separates the text from the coloured {0}. PLAYMINIGAMELOSE follows the same
	/// pattern.
	/// </summary>
	public const string PLAYMINIGAMEWIN = "Đã thắng[ff0000]{0}[-]";

	public const string PLAYMINIGAMELOSE = "Tiếc quá, thua rồi[ff0000]{0}[-]";

	public const string AUTOMINIGAME = "Đang cá cược, đợi";

	/// <summary>
	/// One argument, for the repayment amount.
	/// </summary>
	public const string GAMELOANTIPS = "Trả {0}?";

	public const string CANNOTLOAN = "Tài sản không đủ để Trả Tiền";

	public const string ENTERGAMENEWGUID = "Chào mừng đến thế giới Iteen\n bắt đầu khám phá nhé?!";

	/// <summary>
	/// One argument, shown coloured, for the number of points to roll.
	/// </summary>
	public const string GAMENEWGUIDEROLLAGAIN = "Điểm chưa đúng, hãy tung ra [ff0000]{0}[-] điểm";

	public const string GAMENEWGUIDEOLYMPICCEIL = "Có một ô rất đắt giá, mau tổ chức Olympic thôi!";

	public const string GAMENEWGUIDECHOOSERIGHTCITY = "Hãy chọn thành phố được gợi ý";

	public const string GAMENEWGUIDECHOOSERIGHTWAY = "Hãy chọn theo gợi ý";

	/// <summary>
	/// Ends with a full-width full stop after the last coloured span, not an ASCII period.
	/// </summary>
	public const string GAMENEWGUIDE1TIP1 = "[ff0000]Thông tin[-] hiển thị tại [ff0000]Góc phải[-]。";

	public const string GAMENEWGUIDE1TIP1_1 = "[ff0000]Tiền[-] dùng nộp thuế và mua đất, [ff0000]TTS[-] là tổng của đất đai và tiền";

	public const string GAMENEWGUIDE1TIP1_2 = "Sau đây chúng ta sẽ tập [ff0000]Mua đất[-], [ff0000]Phí qua đường[-] hút tiền của đối thủ";

	/// <summary>
	/// The roll value 6 is fixed text inside the coloured span.
	/// </summary>
	public const string GAMENEWGUIDE1TIP2 = "Hãy đến [ff0000]CL[-] xây dựng (cần đổ [ff0000]6[-] điểm!";

	public const string GAMENEWGUIDE1TIP2_1 = "Chú ý nút ROLL để điều khiển Xúc xắc";

	/// <summary>
	/// Contains one \n, so the second sentence starts on a new line. The round and house-level
	/// numbers are fixed text.
	/// </summary>
	public const string GAMENEWGUIDE1TIP3 = "Vòng [ff0000]1[-] chỉ xây được nhà cấp [ff0000]2[-].\n Vòng [ff0000]2[-] mới xây được cấp [ff0000]3[-].";

	public const string GAMENEWGUIDE1TIP3_1 = "Màu nhà và màu người chơi giống nhau";

	public const string GAMENEWGUIDE1TIP4 = "Địa sản càng nhiều càng tốt, đổ ra [ff0000]4[-] điểm đi chiếm ô [ff0000]màu Đỏ[-] thôi!";

	public const string GAMENEWGUIDE1TIP5 = "Tuyệt quá! Bạn đã biến ô [ff0000]màu Đỏ[-] thành ô [ff0000]màu Xanh[-] của mình rồi.";

	public const string GAMENEWGUIDE1TIP6 = "Nâng cấp thành Danh thắng sẽ không thể bị mua lại, đầu tư thôi!";

	public const string GAMENEWGUIDE1TIP6_1 = "Xuất sắc! Bạn thắng sạch của đối thủ rồi!";

	public const string GAMENEWGUIDE1TIP7 = "Thắng lợi! Bạn không chỉ nhận tiền mà còn được [ff0000]Vinh dự[-], sắp ghi danh bảng Vàng rồi~!";

	public const string GAMENEWGUIDE2TIP1 = "Không chỉ làm đối thủ phá sản, mà [ff0000]Đoạt Tam sắc[-] cũng sẽ thắng~!";

	public const string GAMENEWGUIDE2TIP2 = "Cần đổ ra [ff0000]6[-] điểm để chiếm ô Xanh lục";

	public const string GAMENEWGUIDE2TIP2_1 = "Tuyệt! Bạn đã chiếm [ff0000]Khu Xanh lục[-], Phí sẽ tăng gấp bội";

	/// <summary>
	/// Declared before GAMENEWGUIDE2TIP2_2. Declaration order has no effect on const values or
	/// lookups.
	/// </summary>
	public const string GAMENEWGUIDE2TIP2_3 = "Lợi hại! Bạn đã chiếm [ff0000]Khu Xanh[-], còn thiếu [ff0000]TRUNG SƠN[-] sẽ đủ Tam sắc, đổ ra [ff0000]7[-] điểm sẽ đoạt được!";

	public const string GAMENEWGUIDE2TIP2_2 = "Quá thông minh, đổ ra [ff0000]4[-] điểm chiếm [ff0000]Khu Xanh[-]!";

	/// <summary>
	/// The x3 multiplier is fixed text. The x2, x4 and x5 figures in the neighbouring guide strings
	/// are likewise plain text.
	/// </summary>
	public const string GAMENEWGUIDE2TIP2_4 = "[ff0000]Đoạt Tam sắc[-] thắng lợi sẽ nhận thưởng [ff0000]x3[-]!";

	public const string GAMENEWGUIDE2TIP2_5 = "Tiếc quá! Chưa ra 6 điểm.";

	public const string GAMENEWGUIDE2TIP2_6 = "Tôi giúp bạn tăng Chính xác của Xúc xắc, chính xác càng cao đổ càng trúng!";

	public const string GAMENEWGUIDE2TIP2_7 = "Tăng độ kiểm soát với Xúc xắc rồi, hãy thử nào!";

	public const string GAMENEWGUIDE2TIP3 = "Thắng rồi! Lại còn được thưởng x2~! Chơi tiếp nào!";

	public const string GAMENEWGUIDE3TIP1 = "Chiếm lĩnh [ff0000]1 dãy[-], nhận thưởng lớn!.";

	public const string GAMENEWGUIDE3TIP2 = "Đổ ra [ff0000]9[-] điểm chiếm [ff0000]CV MẶT TRỜI[-] thôi";

	public const string GAMENEWGUIDE3TIP3 = "[ff0000]Chiếm 1 dãy[-], nhận thưởng [ff0000]x4[-]";

	public const string GAMENEWGUIDE4TIP1 = "Chiếm [ff0000]5 Công viên[-] nhận [ff0000]thưởng lớn[-]!";

	public const string GAMENEWGUIDE4TIP2 = "Có 5 Công viên, nhưng [ff0000]không thể bị mua lại[-], nên chiếm hết Công viên là rất khó đấy~!";

	public const string GAMENEWGUIDE4TIP2_1 = "Đổ ra [ff0000]4[-] điểm chiếm [ff0000]CV ĐẦM SEN[-] nào!";

	public const string GAMENEWGUIDE4TIP3 = "Chúc mừng bạn đã chiếm hết Công viên, nhận thưởng [ff0000]x5[-]";

	/// <summary>
	/// Has no space between the comma and the next word.
	/// </summary>
	public const string GAMENEWGUIDE5TIP1 = "Trò chơi có [ff0000]4[-] ô đặc biệt,có công dụng khác nhau";

	public const string GAMENEWGUIDE5TIP2 = "Chọn trả tiền, thoát Tù ngay!";

	public const string GAMENEWGUIDE5TIP3 = "Chúc mừng hoàn thành Tân thủ, có thể chơi lại lần sau!";

	public const string GAMENEWAIRPLANE = "Chọn bất kì nơi nào mà bạn muốn bay đến";

	public const string GAMENEWGUIDE5TIP4 = "Click ô sẽ hiển thị [ff0000]Thông tin chi tiết[-], bạn hãy thử xem [ff0000]NB[-]!";

	public const string GAMENEWGUIDE5TIP5 = "Phí ở [ff0000]NB đang đắt nhất[-]. Cầu cho đối thủ mau đến đó nào!";

	public const string GAMENEWGUIDE5TIP6 = "Chúc mừng bạn hạ đo ván đối thủ!!";

	public const string GAMENEWGUIDE5TIP7 = "Nộp tiền bảo lãnh có thể thoát Tù!";

	public const string GAMENEWGUIDEBROKETIP = "Đối thủ không đủ tài sản để trả nên đã phá sản rồi!";

	/// <summary>
	/// Ends with a full-width colon.
	/// </summary>
	public const string GAMENEWGUIDEROLLTIP = "ROLL：";

	/// <summary>
	/// A fixed display name with no placeholder.
	/// </summary>
	public const string GAMENEWGUIDE_NPCNAME = "Đậu Đỏ";

	/// <summary>
	/// ERROR_NOHP and TITLE_NOHP hold the same text as separate constants. The ERROR_NODIAMOND and
	/// TITLE_NODIAMOND pair, and the ERROR_NOGOLD and TITLE_NOGOLD pair, differ in text.
	/// </summary>
	public const string ERROR_STORE_MAXHP = "TL Tối đa";

	public const string ERROR_NOHP = "Thiếu TL";

	public const string TITLE_NOHP = "Thiếu TL";

	public const string ERROR_NODIAMOND = "Thiếu Ngọc để chơi";

	public const string TITLE_NODIAMOND = "Thiếu Ngọc";

	public const string ERROR_NOGOLD = "Thiếu Vàng để chơi";

	public const string TITLE_NOGOLD = "Thiếu Vàng";

	public const string GOLDTOSTORE = "Đi mua?";

	public const string TITLE_NOSKILLBOOKTOSTORE = "Thiếu Sách";

	public const string EMPEYBUYLIST = "Không có vật phẩm";

	public const string INPUTTIPS = "Nhập TK & MK";

	public const string CREATACCONUTINPUTTIPS = "Tên TK không để trống";

	public const string UNSERCHID = "Không thấy ID";

	public const string TITLE_SERCHFRIEND = "Tìm bạn";

	/// <summary>
	/// Holds the same text as LoginTips1 in the other half of this class.
	/// </summary>
	public const string CREATACCONUTINPUTTIPSEMPTY = "TK & MK không để trống";

	public const string UNVALIDATEDINPUT = "Nhập không đúng";

	public const string CREATACCONUTINPUTTIPSPASSWORDSAME = "Mật khẩu không giống nhau!";

	public const string ERRORINPUT = "Sai MK";

	/// <summary>
	/// REPETACCOUNT and NAMEERROR hold the same text but are distinct names, so changing one leaves
	/// the other as it was.
	/// </summary>
	public const string REPETACCOUNT = "TK đã có";

	public const string NAMEERROR = "TK đã có";

	public const string EMPTYCDKEY = "TK rỗng";

	public const string TITLE_REGIST = "Đăng ký TK";

	public const string ROOMNOTEXIST = "Phòng không có";

	public const string TITLE_INVITED = "Mời bạn";

	public const string TITLE_ENTERROOM = "Vào";

	/// <summary>
	/// ROOMFULL, BAGFULL and EQUIPFULL share identical short text.
	/// </summary>
	public const string ROOMFULL = "Đầy";

	public const string UNINVITED = "Chưa mời";

	public const string INVIATIONOVERDUE = "Hết hạn";

	public const string HPNOTENOUGH = "Thiếu TL";

	public const string LOGIN_VERIFY_FAILED = "Mã kiểm tra sai";

	public const string TITLE_LOGIN = "Xác thực Login";

	public const string LOGIN_SERVER_CLOSED = "Server đóng, thử lại sau!";

	public const string LOGIN_INVALID_SESSION = "Server lỗi";

	public const string LOGIN_ACCOUNT_FAILED = "Không tải được TK";

	public const string LOGIN_SERVER_BUSY = "Server bận";

	public const string LOGIN_SERVER_ERROR = "Server lỗi";

	public const string BAGFULL = "Đầy";

	/// <summary>
	/// One argument, for the required level. PLAYERLEVEVLIMIT takes the same kind of value in a
	/// longer sentence.
	/// </summary>
	public const string LEVELLIMIT = "Cần đạt Lv.{0}";

	public const string EQUIPFULL = "Đầy";

	public const string PLAYERLEVEVLIMIT = "Nhân vật chưa đạt cấp {0}, không thể trang bị";

	public const string EQUIPEXP = "Không thể trang bị thẻ EXP";

	public const string EQUIPEED = "Đã trang bị";

	public const string LACKOFCDKEYLENGH = "Độ dài không khớp!";

	public const string CDKEYEXCHANGESUCCESS = "Đổi thành công.";

	public const string CDKEYEXCHANGEERROR = "Lỗi, nhập lại!";

	public const string CDKEYEXCHANGEPASTDUE = "Hết hạn, nhập lại!";

	public const string CDKEYEXCHANGEUSED = "Code đã sử dụng!";

	public const string CDKEYACCOUNTUSED = "TK đã dùng Code cùng loại rồi.";

	public const string INCORRECTNAME = "Tên không hợp lệ";

	public const string INCORRECTCONTENT = "Chứa từ không hợp lệ";

	public const string WAITINGLOGIN = "Đăng nhập, xin đợi..";

	/// <summary>
	/// Unlike most entries, this text is in English.
	/// </summary>
	public const string NOWAITINGLOGIN = "click to enter game";

	public const string LOGINERROR = "Lỗi Login";

	public const string CHECKVERSION = "Kiểm tra phiên bản, xin đợi";

	public const string CHECKVERSIONTITLE = "Hãy tải bản mới";

	public const string CHECKVERSIONCONTENT = "Hãy tải bản mới để trải nghiệm tốt nhất!";

	public const string CHECKVERSIONDOWNLOAD = "Tải";

	public const string CHECKVERSIONLOSE = "Kiểm tra phiên bản thất bại";

	public const string CHECKVERSIONLOSECONTENT = "Cập nhật thất bại, thử lại!";

	public const string ENTERLEVELLVSHORTAGE = "Thiếu Lv.";

	public const string ENTERLEVELHONOURSHORTAGE = "Thiếu Vinh dự";

	public const string ENTERLEVELCHARMSHORTAGE = "Thiếu Hấp dẫn";

	public const string EBTERLEVELFRONTLEVELSHORTAGE = "Chưa mở";

	public const string ENTERLEVELHPSHORTAGE = "Thiếu TL";

	public const string ENTERLEVELGOLDSHORTAGE = "Thiếu Vàng";

	public const string ENTERLEVELDIAMONDSHORTAGE = "Thiếu Ngọc";

	public const string ERRORDUNGEONID = "Không thể vào";

	public const string ERRORLEVELID = "Không thể vào";

	public const string BEANS = "Đậu";

	public const string TITLE_NOBEANS = "Thiếu Đậu";

	public const string TITLE_BUYBEANS = "Mua Đậu";

	/// <summary>
	/// Three arguments in order: {0} is the shortfall, {1} the ordinal of the gift and {2} the
	/// amount given. For example, 10, 2 and 5 give "Thiếu 10 Đậu. Lần 2 tặng bạn 5 Đậu".
	/// </summary>
	public const string BEANSTIP_PRESENTED = "Thiếu {0} Đậu. Lần {1} tặng bạn {2} Đậu";

	/// <summary>
	/// Opens with a coloured header closed by [-], then two \n characters leave a blank line. It
	/// then takes two arguments: {0} for the needed amount and {1} for the cost.
	/// </summary>
	public const string BEANSTIP_BUY = "[FF0000]Đậu miễn phí hôm nay đã hết[-]\n\n Cần {0} Đậu. Tiêu {1} Ngọc mua?";

	/// <summary>
	/// Uses the same {0} and {1} order as BEANSTIP_BUY but has no header, so both can be formatted
	/// with the same arguments.
	/// </summary>
	public const string BEANSTIP_BUYADVANCETYPE = "Cần {0} Đậu, Tiêu {1} Ngọc mua?";

	public const string STRENGTHENSKILLSUCCESS = "Đã tăng Kỹ năng";

	public const string SKILLMAXLV = "Kỹ năng max cấp!";

	public const string NOSKIIBOOK = "Thiếu Sách";

	/// <summary>
	/// The double \n leaves a blank line before the second sentence.
	/// </summary>
	public const string SKILLLVHIGHTPROPLV = "Lv. Kỹ năng không thể cao hơn Lv. Đạo cụ\n\n Hãy tăng Lv. Đạo cụ!";

	public const string STRENGTHENFAILD = "Nâng Kỹ năng thất bại";

	public const string FEEDBACKTIMESUSEUP = "Hết thời gian phản hồi";

	public const string PVENEWBIEGUIDE = "Tân thủ";

	/// <summary>
	/// The double \n separates the two sentences with a blank line.
	/// </summary>
	public const string NOINTERATIPS = "Hoạt động chưa mở.\n\nChú ý theo dõi Công cáo!";

	public const string GAMETIPS_NOOLYMPICCITY = "Chưa TP nào có Olympic";

	public const string GAMETIPS_NOCITY = "Không có TP";

	/// <summary>
	/// Takes one argument. GAMETIPS_KEEPHONOURGOLD and GAMETIPS_KEEPHONOURDIAMOND begin with a
	/// space, so appending one to a number, such as "50" + " Vàng", gives "50 Vàng", which can then
	/// fill {0}.
	/// </summary>
	public const string GAMETIPS_KEEPHONOUR = "Có tiêu {0} để giữ Vinh dự?";

	public const string GAMETIPS_KEEPHONOURGOLD = " Vàng";

	public const string GAMETIPS_KEEPHONOURDIAMOND = " Ngọc";

	/// <summary>
	/// This label ends with two exclamation marks.
	/// </summary>
	public const string GAMETIPS_KEEPHONOUROUTTIME = "Hết hạn!!";

	/// <summary>
	/// The GAMETIPS_MONEYCHANGEREASON_ entries are short labels with no placeholders.
	/// </summary>
	public const string GAMETIPS_MONEYCHANGEREASON_TOLL = "Phí";

	public const string GAMETIPS_MONEYCHANGEREASON_TAX = "Thuế";

	public const string GAMETIPS_MONEYCHANGEREASON_START = "Lương";

	public const string GAMETIPS_MONEYCHANGEREASON_PRISON = "Bảo lãnh";

	public const string GAMETIPS_MONEYCHANGEREASON_PLANE = "Bay";

	public const string GAMETIPS_MONEYCHANGEREASON_OLYMPIC = "Olympic";

	public const string GAMETIPS_MONEYCHANGEREASON_LOAN = "Cho vay";

	/// <summary>
	/// GAMETIPS_PLAYERROOTED and GAMETIPS_PLAYERROOTEDCANCEL both show the player name in {0}
	/// inside a coloured span.
	/// </summary>
	public const string GAMETIPS_PLAYERROOTED = "[ff0000]{0}[-] lượt này không thể đi!";

	public const string GAMETIPS_PLAYERROOTEDCANCEL = "[ff0000]{0}[-] tự do!";

	public const string GAMETIPS_BUYINGLAND = "Đang mua";

	public const string GAMETIPS_FORCEBUYING = "Đang trưng thu";

	public const string GAMETIPS_CANTBUILD = "Không thể xây";

	/// <summary>
	/// Many GAMETIPS_ labels here use \n followed by a space, which starts the second line with a
	/// leading space.
	/// </summary>
	public const string GAMETIPS_SAMEROLL = "Xúc xắc kép\n Đi tiếp";

	public const string GAMETIPS_CHOOSINGTUR = "Đang chọn";

	public const string GAMETIPS_CHOOSEESCAPE = "Đang chọn cách thoát";

	public const string GAMETIPS_FAILESCAPE = "Thoát thất bại";

	public const string GAMETIPS_CHOOSINGOLYMPIC = "Chọn TP tổ chức";

	public const string GAMETIPS_STARTBUILD = "Ưu đãi START (Đang xây)";

	public const string GAMETIPS_LACKCASH = "Thiếu Tiền\n Không thể thao tác";

	public const string GAMETIPS_CHOOSEDONATE = "Đang chọn TP quyên góp";

	public const string GAMETIPS_CHOOSEFIGHTCITY = "Đang chọn TP công kích";

	public const string GAMETIPS_CHOOSEFIGHTPLAYER = "Đang chọn người công kích";

	public const string GAMETIPS_CHOOSEEXCHANGECITY = "Đang chọn TP để đổi";

	public const string GAMETIPS_SELLINGCITY = "Đang bán TP";

	/// <summary>
	/// The WARN labels and the CHANCE labels have matching second lines, and each pair differs only
	/// in its first line.
	/// </summary>
	public const string GAMETIPS_WARNTHREECOLOR = "Cảnh báo\n Đoạt Tam sắc!";

	public const string GAMETIPS_WARNONEAREA = "Cảnh báo\n Đoạt 1 Dãy!";

	public const string GAMETIPS_WARNALLTOUR = "Cảnh báo\n Đoạt Công viên!";

	public const string GAMETIPS_CHANCETHREECOLOR = "Cơ hội\n Đoạt Tam sắc!";

	public const string GAMETIPS_CHANCEONEAREA = "Cơ hội\n Đoạt 1 Dãy!";

	public const string GAMETIPS_CHANCEALLTOUR = "Cơ hội\n Đoạt Công viên!";

	public const string GAMETIPS_REMAINTHREECOLOR = "Khu Tam sắc còn lại";

	public const string GAMETIPS_REMAINONEAREA = "Dãy TP còn lại";

	public const string GAMETIPS_REMAINALLTOUR = "Khu Công viên còn lại";

	public const string GAMETIPS_REMAINTHREEROUNDS = "Còn 3 vòng!";

	public const string GAMETIPS_LACKOFBUILDCASH = "Thiếu Tiền\n quay lại sau~";

	public const string GAMETIPS_POWEROUTAGEAREA = "Mất điện\n miễn Phí";

	/// <summary>
	/// The 30% figure here and the 50% figure in GAMETIPS_DISCOUNTEFF are fixed text.
	/// </summary>
	public const string GAMETIPS_SANDSTORMAREA = "Bão cát\n Phí giảm 30%";

	public const string GAMETIPS_PROTECTEFF = "Thẻ Thiên sức\n miễn Phí!";

	public const string GAMETIPS_DISCOUNTEFF = "Thẻ Chiết khấu\n giảm Phí 50%";

	public const string GAMETIPS_DEFENSEEFF = "Thẻ Bảo hộ\n Thành phố được bảo hộ";

	public const string GAMETIPS_ONEAREA = "Độc chiếm 1 Dãy";

	public const string GAMETIPS_LOANING = "Đang trả tiền";

	public const string GAMETIPS_LUCKYTOPRISON = "Kép 3 lần liên tiếp\n vào Tù";

	public const string GAMETIPS_SECONDROUNDBUILD = "Đi hết 1 vòng mới được xây";

	public const string GAMETIPS_THIRDROUNDBUILD = "Đi hết 2 vòng mới được xây";

	public const string GAMETIPS_ROLLSKILL = "Kỹ thuật đổ Xúc xắc";

	/// <summary>
	/// One argument, placed before the rest of the text.
	/// </summary>
	public const string GAMETIPS_ROOT = "{0} Dừng 1 lượt";

	public const string GAMETIPS_PLAYERROOT = "Nghe nhạc để chờ";

	public const string GAMETIPS_ROB = "Đen quá! Giữa đường gặp cướp";

	/// <summary>
	/// Each DESCRIBLE string takes one amount in {0}. The prison text begins with a literal "2.",
	/// so it reads as the second item of a list.
	/// </summary>
	public const string GAMETIPS_AIRPORTDESCRIBLE = "Phí du lịch {0}";

	public const string GAMETIPS_MINIGAMEDESCRIBLE = "Phí trò chơi {0}";

	public const string GAMETIPS_OLYMPICDESCRIBLE = "Phí tổ chức {0}";

	public const string GAMETIPS_PRISONDESCRIBLE = "2. Trả {0} để thoát";

	public const string GAMETIPS_STARTDESCRIBLE = "Lương {0}";

	/// <summary>
	/// One argument, for the multiplier.
	/// </summary>
	public const string GAMETIPS_HOSTOLYMPICDESCRIBLE = "TP có Olympic nhận gấp {0} lần Phí!";

	/// <summary>
	/// Uses a full-width comma between the two words, as does ANTIADDICTIONTIPS_HIGH.
	/// </summary>
	public const string ANTIADDICTIONTIPS_MIDDLE = "Giữ Sức khỏe! Exp，Tiền nhận=50%!";

	public const string ANTIADDICTIONTIPS_HIGH = "Giữ Sức khỏe! Exp，Tiền nhận=0";

	public const string AUTHORIZERESPONSELOSE = "Xác nhận Login thất bại";

	/// <summary>
	/// Two arguments with no space before each word. For example, 10 and 20 give "10Điểm-20Điểm".
	/// </summary>
	public const string MAPREWARDSHINTTIME = "{0}Điểm-{1}Điểm";

	public const string MAPCRAZYMODE = "Chế độ Khó";

	public const string MAPNORMALMODE = "Chế độ Thường";

	/// <summary>
	/// Two arguments. {0} is joined directly to the currency word, and {1} is joined directly to
	/// the following word.
	/// </summary>
	public const string MAPREWARDHINT = "{0}Vàng, Vinh dự{1} bội thưởng!";

	public const string OTHERSPLAYMINIGAME = "[ff0000]{0}[-] Đang chơi";

	public const string GAMETIPS_SETAUTO = "Auto";

	public const string GAMETIPS_CANCELAUTO = "Hủy";

	/// <summary>
	/// Every PVE_PASS_ and PVE_FAILED_ entry except PVE_PASS_BUILDLANDMARKINROUND ends in a space,
	/// so any text appended to it stays separated.
	/// </summary>
	public const string PVE_PASS_BANKRUPTCY = "Làm đối thủ phá sản ";

	public const string PVE_PASS_THREECOLOR = "Đoạt Tam sắc ";

	public const string PVE_PASS_ONEAREA = "Đoạt 1 Dãy ";

	public const string PVE_PASS_PARK = "Đoạt 5 Công viên ";

	/// <summary>
	/// PVE_PASS_PRESISTROUNDS takes a count of turns, and PVE_PASS_PRESISTTIMES takes a count of
	/// seconds. Both put {0} in the middle.
	/// </summary>
	public const string PVE_PASS_PRESISTROUNDS = "Duy trì {0} lượt ";

	public const string PVE_PASS_PRESISTTIMES = "Duy trì {0} giây ";

	/// <summary>
	/// The four ENOUGH conditions each take one target value in {0}.
	/// </summary>
	public const string PVE_PASS_ASSETSENOUGH = "Tài sản đạt {0} ";

	public const string PVE_PASS_CASHENOUGH = "Tiền đạt {0} ";

	public const string PVE_PASS_LANDMARKENOUGH = "Có Danh thắng {0} ";

	public const string PVE_PASS_LANDENOUGH = "Có Địa sản {0} ";

	public const string PVE_PASS_WIPEOUTINROUND = "Thắng trong {0} vòng ";

	/// <summary>
	/// Unlike its neighbours, this entry puts {0} first and has no trailing space.
	/// </summary>
	public const string PVE_PASS_BUILDLANDMARKINROUND = "{0} vòng sẽ tạo danh thắng";

	/// <summary>
	/// PVE_FAILED_SELF and PVE_FAILED_OTHER end in a colon and a space, so text appended to them
	/// follows the label directly.
	/// </summary>
	public const string PVE_FAILED_SELF = "Thua do: Mình ";

	public const string PVE_FAILED_OTHER = "Thua do: Đối thủ ";

	public const string PVE_FAILED_DEFAULT = "Chưa đạt điều kiện ";

	public const string PVE_FAILED_ALLPARKS = "Độc chiếm Công viên ";

	public const string PVE_FAILED_ONEAREA = "Đoạt 1 Dãy ";

	public const string PVE_FAILED_THREECOLOR = "Đoạt Tam sắc ";

	public const string PVE_FAILED_BANKRUPT = "bị Phá sản ";

	public const string PVE_FAILED_MORETREASURE = "Tài sản nhiều nhất ";

	/// <summary>
	/// The message also ends with a trailing space.
	/// </summary>
	public const string NOTREADYTOPAY = "Chưa có bản iOS, vui lòng đợi! ";
}
