// Stand-in of the game's servers: the player's settings. A name change costs NameChangeDiamonds
// (console: namecost N); feedback is taken while the character's count of feedbacks left is above
// zero (new characters have none; console: feedback ACCOUNT N, seen by the game at its next
// sign-in). A character's HP is what the console set (hp ACCOUNT N, seen at the next sign-in).
using System;
using System.Collections.Generic;
using fogs.proto.msg;

public partial class ServerStandIn
{
    public int NameChangeDiamonds;
    public readonly List<SuggestionFeedback> Feedbacks = new List<SuggestionFeedback>();

    partial void AddSettingHandlers()
    {
        Handlers[(uint) Protocol.CHARGE_INFO_DATA_REQ] = (c, accid, body) =>
        {
            ChargeCharInfoDataReq request = Read<ChargeCharInfoDataReq>(body);
            ChargeCharInfoDataResp resp = new ChargeCharInfoDataResp();
            resp.result = (uint) ChangeCharInfo(c, ById(accid), request);
            if (resp.result == (uint) PRO_ERR.PRO_ERR_NONE)
            {
                resp.char_name = request.char_name;
                resp.signature = request.signature;
            }
            c.Send((uint) Protocol.CHARGE_INFO_DATA_RESP, accid, resp);
            return request;
        };
        Handlers[(uint) Protocol.SUGGESTION_FEEDBACK_REQUEST] = (c, accid, body) =>
        {
            SuggestionFeedbackRequest request = Read<SuggestionFeedbackRequest>(body);
            SuggestionFeedbackResponse resp = new SuggestionFeedbackResponse();
            SuggestionFeedbackInfo left = FeedbackInfo(ById(accid));
            if (left == null || left.times == 0)
            {
                resp.result = (uint) PRO_ERR.PRO_CHAR_INFO_CHANGETIMESEXADUS;
            }
            else
            {
                left.times--;
                resp.residue_times = left.times;
                Feedbacks.Add(new SuggestionFeedback { accid = accid, content = request.content, time = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") });
            }
            c.Send((uint) Protocol.SUGGESTION_FEEDBACK_RESPONSE, accid, resp);
            return request;
        };
        Usages["namecost"] = "namecost N (the diamonds a name change costs)";
        Commands["namecost"] = words =>
        {
            NameChangeDiamonds = words.Length > 1 ? int.Parse(words[1]) : 0;
            Console.WriteLine("ok");
        };
        Usages["feedback"] = "feedback ACCOUNT N (the feedbacks the character has left; an account with a character)";
        Commands["feedback"] = words =>
        {
            Account account;
            SuggestionFeedbackInfo left = words.Length > 2 && Accounts.TryGetValue(words[1], out account) ? FeedbackInfo(account) : null;
            if (left == null)
            {
                Console.WriteLine(Usages["feedback"]);
                return;
            }
            left.times = uint.Parse(words[2]);
            Console.WriteLine("ok");
        };
        Usages["hp"] = "hp ACCOUNT N (the character's HP, seen at its next sign-in; an account with a character)";
        Commands["hp"] = words =>
        {
            Account account;
            if (words.Length < 3 || !Accounts.TryGetValue(words[1], out account) || account.Character == null)
            {
                Console.WriteLine(Usages["hp"]);
                return;
            }
            account.Character.hp = int.Parse(words[2]);
            Console.WriteLine("ok");
        };
    }

    /// <summary>
    /// An empty or unchanged name keeps the current one and costs nothing; an empty signature
    /// keeps the current one.
    /// </summary>
    private PRO_ERR ChangeCharInfo(Connection c, Account account, ChargeCharInfoDataReq request)
    {
        if (account == null || account.Character == null)
        {
            return PRO_ERR.PRO_CHAR_INFO_NAME_INVALID;
        }
        CharInfo character = account.Character;
        bool rename = request.char_name != string.Empty && request.char_name != character.charname;
        if (rename)
        {
            if (request.char_name.Length > 11)
            {
                return PRO_ERR.PRO_NAME_LEN;
            }
            if (NameTaken(request.char_name))
            {
                return PRO_ERR.PRO_CHAR_INFO_NAME_INVALID;
            }
            if (character.diamond < NameChangeDiamonds)
            {
                return PRO_ERR.PRO_CHAR_INFO_NOT_YAOSHI_ENOUGH;
            }
            character.charname = request.char_name;
            if (NameChangeDiamonds > 0)
            {
                character.diamond -= NameChangeDiamonds;
                SendMoney(c, account);
            }
        }
        if (request.signature != string.Empty)
        {
            character.b_info.signature = request.signature;
        }
        return PRO_ERR.PRO_ERR_NONE;
    }

    private static SuggestionFeedbackInfo FeedbackInfo(Account account)
    {
        if (account == null || account.Character == null)
        {
            return null;
        }
        if (account.Character.b_info.suggestion_feedback_info == null)
        {
            account.Character.b_info.suggestion_feedback_info = new SuggestionFeedbackInfo();
        }
        return account.Character.b_info.suggestion_feedback_info;
    }
}
