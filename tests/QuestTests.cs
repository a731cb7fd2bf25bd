using System.Linq;
using Xunit;

// Quests (and the trainee book's item gems), mail and the notice's gift, interior and pets, the idols' home; from the
// program's start (seed 7).
public class QuestTests
{
    static readonly string[] Start = { "wait 4", "MAIN.logo_controll.btn_tap_to_the_start", "wait 1" };

    static string[] Lines(params string[] then) => Start.Concat(then).ToArray();

    // A fresh start with the tutorial skipped; the quest screen opened once (its first opening starts the day).
    static void SkipTutorial(Play play) =>
        play.Run(Lines("TUTORIAL(Clone).TUTORIAL.SetRandomGroup_BeforeCasting", "wait 1", "Main_panel.Main_controll.open_quest", "wait 1"));

    [Fact]
    public void DailyAccessQuestMetAfterThreeLaunchesPaysOnce()
    {
        using var play = new Play();
        SkipTutorial(play);
        for (var i = 0; i < 3; i++) play.Run(Start);
        Assert.Equal(1, play.GetInt("Quest_Dq"));              // met: the quest notice is on
        var output = play.Run(Lines("Main_panel.Main_controll.open_quest", "wait 1", "QUEST(Clone).QUEST.DailyQuest_Btn",
            "QUEST(Clone).QUEST.Btn_Dq_3", "wait 2", "show QUEST(Clone)", "show Money_panel"));
        Assert.Contains("Dq_Bar_t_3: 3/3", output);
        Assert.Contains("Dq_money_t_3: t520_2", output);       // row 520: received
        Assert.Contains("alone_P2: 10", output);
        Assert.Equal(10, play.GetInt("alone"));
        Assert.Equal(1, play.GetInt("DQ_3_acess_i"));
        Assert.Equal(1f, play.GetFloat("DQ_0_main_pt"));
        Assert.Equal(0, play.GetInt("Quest_Dq"));

        // The next launch the same day: the quest stays received, nothing more is counted or paid.
        output = play.Run(Lines("Main_panel.Main_controll.open_quest", "wait 1", "QUEST(Clone).QUEST.DailyQuest_Btn", "show QUEST(Clone)"));
        Assert.Contains("Dq_money_t_3: t520_2", output);
        Assert.Equal(0, play.GetInt("Quest_Dq"));
        Assert.Equal(10, play.GetInt("alone"));
    }

    // The main daily reward, once five daily quests are claimed (the bar 5/5), pays the company experience it shows,
    // (level + 1) x 10, and no gems: level 2 with 10 experience takes 30, 40 of 50 (no level up).
    [Fact]
    public void DailyMainRewardPaysTheCompanyExperienceItShows()
    {
        using var play = new Play();
        SkipTutorial(play);
        play.Save("i\tCompany_Lv\t2\nf\tCompany_Exp\t10\ni\talone\t100\nf\tDQ_0_main_pt\t5\n"
            + string.Concat(new[] { "0_schedule", "1_adWatch", "2_luckybox", "3_acess", "4_playtime" }.Select(q => "i\tDQ_" + q + "_i\t1\n")));
        var output = play.Run(Lines("Main_panel.Main_controll.open_quest", "wait 1", "QUEST(Clone).QUEST.DailyQuest_Btn",
            "QUEST(Clone).QUEST.Btn_Dq_main", "wait 1", "show QUEST(Clone)", "show INFO", "show Money_panel"));
        Assert.Contains("Dq_main_Reward_t: exp30", output);
        Assert.Contains("Dq_main_btn_t: t520_2", output);       // row 520: received
        Assert.Contains("Exp_t: EXP 40.0/50", output);
        Assert.Contains("alone_P2: 100", output);
        Assert.Equal(40f, play.GetFloat("Company_Exp"));
        Assert.Equal(2, play.GetInt("Company_Lv"));
        Assert.Equal(100, play.GetInt("alone"));
        Assert.Equal(1, play.GetInt("DQ_0_main_i"));
    }

    [Fact]
    public void LifetimeQuestMetPaysOnceAndCountsTowardTheMainQuest()
    {
        using var play = new Play();
        SkipTutorial(play);
        play.Save("f\tTQ_8_GameAcess_pt\t5\nf\tTQ_0_main_pt\t9\n");   // five days of attendance, nine lifetime quests done
        var output = play.Run(Lines("Main_panel.Main_controll.open_quest", "wait 1", "show QUEST(Clone)",
            "QUEST(Clone).QUEST.Btn_Tq_8", "wait 1", "show QUEST(Clone)", "show Money_panel"));
        Assert.Contains("Tq_Bar_t_8: 5/5", output);
        Assert.Contains("Tq_Bar_t_8: 5/10", output);            // the next target
        Assert.Contains("Tq_main_bar_t: 10/10", output);
        Assert.Equal(10, play.GetInt("alone"));
        Assert.Equal(10f, play.GetFloat("TQ_8_GameAcess_max"));
        Assert.Equal(1, play.GetInt("Quest_Tq"));               // the main quest is met now

        output = play.Run(Lines("Main_panel.Main_controll.open_quest", "wait 1", "QUEST(Clone).QUEST.Btn_Tq_main", "wait 1",
            "show QUEST(Clone)"));
        Assert.Equal(110, play.GetInt("alone"));                // 100 gems for the first main claim
        Assert.Equal(30f, play.GetFloat("TQ_0_main_max"));
        Assert.Equal(2, play.GetInt("Tq_main_reward_Times"));
        Assert.Contains("Tq_main_reward_text: 200", output);    // the next claim pays 200
        Assert.Equal(0, play.GetInt("Quest_Tq"));
    }

    // The company-level quest (lifetime tab, the screen's default) shows and checks a target of 10 when none is saved; its
    // claim at level 10 pays 10 gems once and raises the target to 15, so the quest is not met again at once.
    [Fact]
    public void CompanyLevelQuestClaimRaisesTheTargetItShows()
    {
        using var play = new Play();
        SkipTutorial(play);
        play.Save("i\tCompany_Lv\t10\n");
        var output = play.Run(Lines("Main_panel.Main_controll.open_quest", "wait 1", "show QUEST(Clone)",
            "QUEST(Clone).QUEST.Btn_Tq_6", "wait 1", "show QUEST(Clone)"));
        Assert.Contains("Tq_Bar_t_6: 10/10", output);
        Assert.Contains("Tq_Bar_t_6: 10/15", output);           // the next target
        Assert.Equal(15f, play.GetFloat("TQ_6_companyLv_max"));
        Assert.Equal(10, play.GetInt("alone"));
        Assert.Equal(0, play.GetInt("Quest_Tq"));               // no lifetime quest is met any more

        // The next launch: still not met, nothing more paid.
        output = play.Run(Lines("Main_panel.Main_controll.open_quest", "wait 1", "show QUEST(Clone)"));
        Assert.Contains("Tq_Bar_t_6: 10/15", output);
        Assert.Equal(0, play.GetInt("Quest_Tq"));
        Assert.Equal(10, play.GetInt("alone"));
    }

    [Fact]
    public void LifetimeQuestNotMetLeavesItsNoticeOffAndPaysNothing()
    {
        using var play = new Play();
        SkipTutorial(play);
        play.Save("f\tTQ_8_GameAcess_pt\t4\ni\tQuest_Tq\t1\n");
        var output = play.Run(Lines("Main_panel.Main_controll.open_quest", "wait 1", "show QUEST(Clone)"));
        Assert.Contains("Tq_Bar_t_8: 4/5", output);
        Assert.Equal(0, play.GetInt("Quest_Tq"));
        Assert.Equal(0, play.GetInt("alone"));
        Assert.Equal(0f, play.GetFloat("TQ_0_main_pt"));
    }

    [Fact]
    public void MailGiftPaysOnce()
    {
        using var play = new Play();
        SkipTutorial(play);
        var output = play.Run(Lines("Main_panel.Main_controll.open_mail2", "wait 1", "show MAIL(Clone)",
            "Mail_0.mails.mails_Btn", "MAIL(Clone).mail_text.GetAwards", "wait 2", "show MAIL(Clone)",
            "MAIL(Clone).mail_text.GetAwards", "wait 2", "show Money_panel"));
        Assert.Contains("Title_t: t1223_2", output);
        Assert.Contains("Gem_t: 200", output);
        Assert.Contains("info_t: t1224_2", output);             // row 1224: no mail left
        Assert.Contains("alone_P2: 200", output);
        Assert.Equal(200, play.GetInt("alone"));
        Assert.Equal(1, play.GetInt("Mail_14"));

        output = play.Run(Lines("Main_panel.Main_controll.open_mail2", "wait 1", "show MAIL(Clone)"));
        Assert.DoesNotContain("Title_t:", output);              // the received mail is not listed again
        Assert.Contains("Gem_t: -", output);
    }

    // The furniture screen opens at company level 10; furniture 20 costs 5,000 gems.
    static readonly string[] BuyFurniture20 =
    {
        "Main_panel.Main_controll.open_interior", "wait 1", "INVENTORY_FURNI(Clone).Interior.btn_furniture",
        "INVENTORY_FURNI(Clone).Interior.btn_Fur_20", "INVENTORY_FURNI(Clone).Interior.Btn_SkinBuy", "wait 1",
        "BUYORNOT(Clone).BuyOrNot_controll.OK_Btn", "wait 1", "show NOTIFICATION(Clone)", "show Money_panel",
    };

    [Fact]
    public void FurnitureBoughtWithGemsIsPlacedInTheLivingRoom()
    {
        using var play = new Play();
        SkipTutorial(play);
        play.Save("i\tCompany_Lv\t10\ni\talone\t6000\n");
        var output = play.Run(Lines(BuyFurniture20));
        Assert.Contains("alone_P2: 1,000", output);
        Assert.Equal(1000, play.GetInt("alone"));
        Assert.Equal(1, play.GetInt("Skin_Living_20"));
        Assert.Equal(20, play.GetInt("Kitchen_Fur_N0"));        // placed in group 0's living room
        Assert.Equal(1, play.GetInt("Fur_living_Select0"));
    }

    [Fact]
    public void FurnitureWithoutEnoughGemsTakesTheNoticeAndSpendsNothing()
    {
        using var play = new Play();
        SkipTutorial(play);
        play.Save("i\tCompany_Lv\t10\ni\talone\t4999\n");
        var output = play.Run(Lines(BuyFurniture20));
        Assert.Contains("notifi_T: t101_2", output);            // row 101: not enough gems
        Assert.Equal(4999, play.GetInt("alone"));
        Assert.Equal(0, play.GetInt("Skin_Living_20"));
        Assert.Equal(0, play.GetInt("Kitchen_Fur_N0"));
    }

    [Fact]
    public void PetChosenInTheInteriorPaysItsBuffEveryThreeMinutes()
    {
        using var play = new Play();
        SkipTutorial(play);
        play.Save("i\tCompany_Lv\t10\ni\tcat_love\t100\n");  // the cat's love is full: pet 0 is had
        var output = play.Run(Lines("Main_panel.Main_controll.open_interior", "wait 1", "INVENTORY_FURNI(Clone).Interior.btn_pet",
            "INVENTORY_FURNI(Clone).Interior_pet.btn_pet_0", "wait 170", "show Money_panel", "wait 15", "show Money_panel"));
        Assert.Equal(1, play.GetInt("HavePet"));
        Assert.Equal(0, play.GetInt("PET_N"));
        Assert.Contains("alone_P2: 0", output);                 // not before 180 seconds
        Assert.Contains("alone_P2: 10", output);                // pet 0: 10 gems
        Assert.Equal(10, play.GetInt("alone"));
    }

    [Fact]
    public void NoticeGiftGivesItsHairOnce()
    {
        using var play = new Play();
        SkipTutorial(play);
        play.Run(Lines("Main_panel.Main_controll.open_setting", "wait 1", "SETTING(Clone).setting_controll.btn_Notice", "wait 1",
            "NOTICE(Clone).notice_controll.Get10ManHairBand", "wait 2", "NOTICE(Clone).notice_controll.Get10ManHairBand", "wait 1"));
        Assert.Equal(1, play.GetInt("NumOfSHair"));             // the second tap adds nothing
        Assert.Equal(13, play.GetInt("MySHair_0"));
        Assert.Equal(1, play.GetInt("angelband_i"));
    }

    // The tutorial's money casts one trainee; the saved game then has it as group 0's member (the group's making is the
    // managing screen's job).
    internal static string CastMember(Play play)
    {
        play.Run(Lines("TUTORIAL(Clone).TUTORIAL.NextBtn", "TUTORIAL(Clone).TUTORIAL.SetRandomGroup_BeforeCasting", "wait 1",
            "Main_panel.Main_controll.open_casting", "wait 1", "CASTING(Clone).casting_controll.InternetCasting", "wait 10"));
        var n = play.GetString("Trainee_Numbers_0");
        play.Save("i\tNumofIdols_0\t1\ns\tIdol_Member_Numbers_0_0\t" + n + "\n");
        return n;
    }

    [Fact]
    public void IdolSentHomeRestsInTheBedAndGainsSexy()
    {
        using var play = new Play();
        var n = CastMember(play);
        var sexy = long.Parse(play.GetString("Char_N_" + n + "_sexy"));
        var output = play.Run(Lines("Main_panel.Main_controll.move_btn", "wait 1", "MOVE_NOTIFI(Clone).Move_notifi.GotoIdolHome", "wait 3",
            "Me_Idol_AI_/0/" + n + ".Select_IdolInOffice.RealSelectBtn_IdolHome", "wait 1", "IDOLHOME(Clone).IDOLHOME.btn_Room0", "wait 10.5"));
        Assert.DoesNotContain("error", output);
        Assert.Equal((sexy + 1).ToString(), play.GetString("Char_N_" + n + "_sexy"));   // room 1's level: +1
        Assert.Equal(99f, play.GetFloat("Me_Idol_HP_" + n));                            // and 1 HP spent
        play.Run(Lines("Main_panel.Main_controll.move_btn", "wait 1", "MOVE_NOTIFI(Clone).Move_notifi.GotoIdolHome", "wait 12.5"));
        Assert.Equal(100f, play.GetFloat("Me_Idol_HP_" + n));                           // resting at home: +1 HP in 12 s
    }

    // Trainee quest 0: trainees 3, 6, 9 and 11 collected (casting marks Quest_Idol_N_<number>).
    [Theory]
    [InlineData("3 6 9 11", 100, 2)]
    [InlineData("3 6 9", 0, 0)]
    public void TraineeSetQuestPaysOnlyWhenTheSetIsComplete(string collected, int gems, int state)
    {
        using var play = new Play();
        SkipTutorial(play);
        play.Save(string.Concat(collected.Split(' ').Select(n => "i\tQuest_Idol_N_" + n + "\t1\n")));
        play.Run(Lines("Main_panel.Main_controll.open_quest", "wait 1"));
        Assert.Equal(state == 2 ? 1 : 0, play.GetInt("Complete_0_i"));     // 1: ready to claim
        Assert.Equal(state == 2 ? 1 : 0, play.GetInt("Quest_Rq"));
        if (state == 2) play.Run(Lines("Main_panel.Main_controll.open_quest", "wait 1", "QUEST(Clone).QUEST_Trainee.Btn_Quest_0", "wait 2",
            "QUEST(Clone).QUEST.ExitBtn", "wait 1", "Main_panel.Main_controll.open_quest", "wait 1"));   // reopened: claimed stays
        Assert.Equal(gems, play.GetInt("alone"));
        Assert.Equal(state, play.GetInt("Complete_0_i"));                  // 2: claimed
    }

    // The trainee book's item pages: an item had (hair 103, fh_co_103: the women's cool hair 3 in the host's book) lights
    // its cell with a gem of 5, taken once; an item not had has no gem.
    [Fact]
    public void ItemBookGemForAnItemHadPaysOnce()
    {
        using var play = new Play();
        SkipTutorial(play);
        play.Save("i\tNumOfHair\t1\ni\tMyHair_0\t103\n");
        var book = new[] { "Main_panel.Main_controll.open_quest", "wait 1", "QUEST(Clone).QUEST.TraineeBook_Btn", "wait 1" };
        var output = play.Run(Lines(book.Concat(new[] { "QUESTGEM/W_HAIR_COOL/4.QUESTGEM.GetGem", "QUESTGEM/W_HAIR_COOL/3.QUESTGEM.GetGem",
            "wait 1", "show Money_panel" }).ToArray()));
        Assert.Contains("error: no active object QUESTGEM/W_HAIR_COOL/4", output);
        Assert.Contains("alone_P2: 5", output);
        Assert.Equal(1, play.GetInt("W_HAIR_COOL3"));

        output = play.Run(Lines(book.Concat(new[] { "QUESTGEM/W_HAIR_COOL/3.QUESTGEM.GetGem", "wait 1" }).ToArray()));
        Assert.Contains("error: no active object QUESTGEM/W_HAIR_COOL/3", output);
        Assert.Equal(5, play.GetInt("alone"));
    }

    // The help (from the producing screen: Producing_controll.InstantHelp) and the credits (setting_controll.btn_ThnaksTo)
    // open and close.
    [Fact]
    public void HelpAndCreditsOpenAndClose()
    {
        using var play = new Play();
        SkipTutorial(play);
        var output = play.Run(Lines("Main_panel.Main_controll.open_Producing2", "wait 1", "PRODUCING(Clone).Producing_controll.InstantHelp",
            "wait 1", "show HELP(Clone)", "HELP(Clone).HELP.Exit_btn", "wait 1", "show HELP(Clone)", "PRODUCING(Clone).Producing_controll.btn_exit",
            "wait 1", "Main_panel.Main_controll.open_setting", "wait 1", "SETTING(Clone).setting_controll.btn_ThnaksTo", "wait 1",
            "show THANKSTO(Clone)", "THANKSTO(Clone).Thanksto.Exit", "wait 1", "show THANKSTO(Clone)"));
        Assert.Contains("TitleInfo_t: Help", output);
        Assert.Contains("error: no active object HELP(Clone)", output);
        Assert.Contains("title: t1285_2", output);                  // row 1285: the credits' title
        Assert.Contains("cydelin: Cydelin", output);
        Assert.Contains("error: no active object THANKSTO(Clone)", output);
    }
}
