// Stand-in of the servers' tutorial: each step of a guide or of the guided match that a player
// reports is answered with the next step, which the character's guide schedule keeps (slot 0 the
// guided match's, each other slot the step of the guide of its number). A character entering the
// hall is sent the practice guide's kept step, or its first, until it ends; the guide's step after its
// level waits until the base rules' level has passed. Console lines start a
// guide at a step, the guided match at a step, mark a practice level passed (seen at the next
// sign-in) and tell what a draw of the item screen gives.
using System;
using System.Collections.Generic;
using fogs.proto.msg;

public partial class ServerStandIn
{
    public const int GuideSlots = 10;
    // The practice guide's step that starts its level (a tap on the level's entry), and the base
    // rules' level (LevelGuideType.BASE_GAME_RULE) whose pass the next step waits for.
    public const int PracticeLevelStep = 4;
    public const int BaseRulesLevel = 1;
    // The practice guide's last step, its closing tip: a guide kept at it is finished.
    public const int PracticeLastStep = 6;

    // What a draw of the item screen gives, as the console last said.
    public readonly List<Item> DrawItems = new List<Item> { new Item { id = 30001, level = 1 } };

    partial void AddGuideHandlers()
    {
        Handlers[(uint) Protocol.GUIDE_NORMAL_REQUEST] = (c, accid, body) =>
        {
            DoNormalGuideRequest request = Read<DoNormalGuideRequest>(body);
            Account account = ById(accid);
            if (request.type == GuideType.GT_PVE && request.schedule == PracticeLevelStep && account != null && account.Character != null
                && !account.Character.b_info.level_guide.Contains(BaseRulesLevel))
            {
                return request;
            }
            c.Send((uint) Protocol.GUIDE_NORMAL_RESPONSE, accid, GuideStep(account, request.type, (int) request.schedule + 1));
            return request;
        };
        Handlers[(uint) Protocol.GUIDE_LEVEL_REQUEST] = (c, accid, body) =>
        {
            LevelGuideRequest request = Read<LevelGuideRequest>(body);
            c.Send((uint) Protocol.GUIDE_LEVEL_RESPONSE, accid, LevelStep(ById(accid), request.step + 1));
            return request;
        };
        Handlers[(uint) Protocol.ITEM_EXTRACT_REQUEST] = (c, accid, body) =>
        {
            ExtractItemRequest request = Read<ExtractItemRequest>(body);
            ExtractItemResponse resp = new ExtractItemResponse();
            foreach (Item item in DrawItems)
            {
                resp.items.Add(new Item { id = item.id, level = item.level, exp = item.exp });
            }
            c.Send((uint) Protocol.ITEM_EXTRACT_RESPONSE, accid, resp);
            return request;
        };
        Usages["guide"] = "guide ACCOUNT TYPE STEP (a guide's step; TYPE one of " + string.Join(", ", Enum.GetNames(typeof(GuideType)))
            + ", without GT_, or its number; -1 opens the full-screen mask of the gift or the mail and task guide)";
        Commands["guide"] = words =>
        {
            Account account = FindAccount(words, 1);
            GuideType type;
            if (account == null || words.Length < 4 || !Enum.TryParse("GT_" + words[2].ToUpperInvariant(), out type) && !Enum.TryParse(words[2], out type))
            {
                Console.WriteLine(Usages["guide"]);
                return;
            }
            SendTo(account, (uint) Protocol.GUIDE_NORMAL_RESPONSE, GuideStep(account, type, int.Parse(words[3])));
        };
        Usages["levelguide"] = "levelguide ACCOUNT STEP (the guided match's step; the match played, or the next one, is the guided one)";
        Commands["levelguide"] = words =>
        {
            Account account = FindAccount(words, 1);
            if (account == null || words.Length < 3)
            {
                Console.WriteLine(Usages["levelguide"]);
                return;
            }
            SendTo(account, (uint) Protocol.GUIDE_LEVEL_RESPONSE, LevelStep(account, uint.Parse(words[2])));
        };
        Usages["levelpass"] = "levelpass ACCOUNT TYPE (a practice level that teaches the game passed, 1 the base rules; the practice"
            + " guide waiting on it goes on; an account with a character)";
        Commands["levelpass"] = words =>
        {
            Account account = FindAccount(words, 1);
            if (account == null || account.Character == null || words.Length < 3)
            {
                Console.WriteLine(Usages["levelpass"]);
                return;
            }
            account.Character.b_info.level_guide.Add(int.Parse(words[2]));
            if (int.Parse(words[2]) == BaseRulesLevel && GuideSlot(account, GuideType.GT_PVE) == PracticeLevelStep)
            {
                SendTo(account, (uint) Protocol.GUIDE_NORMAL_RESPONSE, GuideStep(account, GuideType.GT_PVE, PracticeLevelStep + 1));
            }
            Console.WriteLine("ok");
        };
        Usages["draw"] = "draw ID[:LEVEL[:EXP]]... (the items a draw of the item screen gives from now on)";
        Commands["draw"] = words =>
        {
            DrawItems.Clear();
            for (int i = 1; i < words.Length; i++)
            {
                string[] parts = words[i].Split(':');
                DrawItems.Add(new Item
                {
                    id = uint.Parse(parts[0]),
                    level = parts.Length > 1 ? int.Parse(parts[1]) : 1,
                    exp = parts.Length > 2 ? int.Parse(parts[2]) : 0
                });
            }
            Console.WriteLine("ok");
        };
    }

    private void StartPractice(Connection c, Account account)
    {
        if (account.Character != null && GuideSlot(account, GuideType.GT_PVE) < PracticeLastStep)
        {
            c.Send((uint) Protocol.GUIDE_NORMAL_RESPONSE, account.AccId, GuideStep(account, GuideType.GT_PVE, Math.Max(1, (int) GuideSlot(account, GuideType.GT_PVE))));
        }
    }

    private static uint GuideSlot(Account account, GuideType type)
    {
        List<uint> schedule = account.Character.b_info.guide_schedule;
        return (int) type < schedule.Count ? schedule[(int) type] : 0;
    }

    private DoNormalGuideResponse GuideStep(Account account, GuideType type, int step)
    {
        if (step >= 0)
        {
            KeepGuideStep(account, (int) type, (uint) step);
        }
        DoNormalGuideResponse resp = new DoNormalGuideResponse();
        resp.type = type;
        resp.schedule = step;
        return resp;
    }

    private LevelGuideResponse LevelStep(Account account, uint step)
    {
        KeepGuideStep(account, 0, step);
        LevelGuideResponse resp = new LevelGuideResponse();
        resp.step = step;
        return resp;
    }

    private static void KeepGuideStep(Account account, int slot, uint step)
    {
        if (account == null || account.Character == null)
        {
            return;
        }
        List<uint> schedule = account.Character.b_info.guide_schedule;
        while (schedule.Count < GuideSlots)
        {
            schedule.Add(0);
        }
        schedule[slot] = step;
    }
}
