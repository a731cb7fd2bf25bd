using System.Linq;
using Xunit;

// The idols' home (IDOLHOME): its table, TV and bath, the bedrooms' roommates (RoomMate_member) and the
// scenes and gifts the home opens (play_gift, Play_gift_Idol), the cat's visit (GotoLiving); from the program's start (seed 7).
public class HomeTests
{
    static readonly string[] Start = { "wait 4", "MAIN.logo_controll.btn_tap_to_the_start", "wait 1" };

    static string[] Lines(params string[] then) => Start.Concat(then).ToArray();

    // The tutorial's money casts one trainee, group 0's member in the save (QuestTests.CastMember), at company level 10.
    static string CastOne(Play play)
    {
        var n = QuestTests.CastMember(play);
        play.Save("i\tCompany_Lv\t10\n");
        return n;
    }

    // A second trainee cast with money put in the save; both are group 0's members.
    static (string a, string b) CastTwo(Play play)
    {
        var a = CastOne(play);
        play.Save("s\tliving_text\t1000000000000\n");
        play.Run(Lines("Main_panel.Main_controll.open_casting", "wait 1", "CASTING(Clone).casting_controll.InternetCasting", "wait 10"));
        var b = play.GetString("Trainee_Numbers_1");
        play.Save("i\tNumofIdols_0\t2\ns\tIdol_Member_Numbers_0_1\t" + b + "\n");
        return (a, b);
    }

    // To the home; the idol is chosen before each tap on the home's furniture.
    static string[] AtHome(string idol, params string[] then) => new[] { "Main_panel.Main_controll.move_btn", "wait 1",
        "MOVE_NOTIFI(Clone).Move_notifi.GotoIdolHome", "wait 3" }.Concat(then.SelectMany(t => t.StartsWith("IDOLHOME")
        ? new[] { "Me_Idol_AI_/0/" + idol + ".Select_IdolInOffice.RealSelectBtn_IdolHome", t } : new[] { t })).ToArray();

    [Fact]
    public void TableTvAndBathRaiseTheirStatsForHP()
    {
        using var play = new Play();
        var n = CastOne(play);
        var output = play.Run(Lines(AtHome(n, "IDOLHOME(Clone).IDOLHOME.btn_Table", "wait 10.5", "IDOLHOME(Clone).IDOLHOME.btn_Tv", "wait 10.5",
            "IDOLHOME(Clone).IDOLHOME.btn_Bath", "wait 10.5")));
        Assert.DoesNotContain("error", output);
        Assert.Equal("1", play.GetString("Char_N_" + n + "_cute"));      // the kitchen's level 1
        Assert.Equal("1", play.GetString("Char_N_" + n + "_cool"));      // the TV's
        Assert.Equal("1", play.GetString("Char_N_" + n + "_pretty"));    // the bathroom's
        Assert.Equal(99f, play.GetFloat("Me_Idol_HP_" + n));              // 1 HP each, the rest between gives it back
    }

    // An idol's photo account (level 100: a passion point every 10 s, in the office as at home) keeps paying after
    // she is chosen at home: 30 s there give the same points chosen or not.
    [Fact]
    public void ChosenAtHomeTheIdolsAccountKeepsPaying()
    {
        float PassionAfter(bool chosen)
        {
            using var play = new Play();
            var n = CastOne(play);
            play.Save("i\tSNS_have_Insta" + n + "\t1\ni\tSNS_Insta_Lv" + n + "\t100\nf\tMe_Idol_Passion_" + n + "\t50\n");
            play.Run(Lines(AtHome(n, chosen ? "Me_Idol_AI_/0/" + n + ".Select_IdolInOffice.RealSelectBtn_IdolHome" : "wait 0", "wait 30")));
            return play.GetFloat("Me_Idol_Passion_" + n);
        }
        var notChosen = PassionAfter(false);
        Assert.True(notChosen > 55, notChosen.ToString());
        Assert.Equal(notChosen, PassionAfter(true));
    }

    [Fact]
    public void WithoutHPTheTableTakesTheNoticeAndGivesNothing()
    {
        using var play = new Play();
        var n = CastOne(play);
        play.Save("f\tMe_Idol_HP_" + n + "\t0\n");
        var output = play.Run(Lines(AtHome(n, "IDOLHOME(Clone).IDOLHOME.btn_Table", "wait 0.5", "show Main_panel", "wait 10.5")));
        Assert.Contains("Notice_t: t490_2", output);                     // row 490: not enough HP
        Assert.Equal("0", play.GetString("Char_N_" + n + "_cute"));
    }

    // Idol b is made room 1's roommate in the interior; idol a, not its roommate, is sent to that room: with less than 80
    // friendship the roommate's scene opens (and a does not rest there); with 80 a rests in it.
    [Theory]
    [InlineData(0, false)]
    [InlineData(80, true)]
    public void ARoomWithAnotherRoommateNeedsFriendship(int friendship, bool rests)
    {
        using var play = new Play();
        var (a, b) = CastTwo(play);
        play.Save("f\tFriendPoint" + a + "\t" + friendship + "\n");
        var interior = new[] { "Main_panel.Main_controll.open_interior", "wait 1", "INVENTORY_FURNI(Clone).Interior.btn_room1",
            "INVENTORY_FURNI(Clone).Interior.Btn_OpenSelectIdol", "wait 1", "RoomMate/1/" + b + ".RoomMate_member.btn_SelectIdol",
            "INVENTORY_FURNI(Clone).Interior.btn_SelectIdol", "wait 1", "INVENTORY_FURNI(Clone).Interior.btn_exit", "wait 1" };
        var output = play.Run(Lines(interior.Concat(AtHome(a, "IDOLHOME(Clone).IDOLHOME.btn_Room0", "wait 2",
            "show Play_gift(Clone)", "wait 9")).ToArray()));
        Assert.DoesNotContain("error", output.Replace("error: no active object Play_gift(Clone)", ""));
        Assert.Equal(int.Parse(b), play.GetInt("RoomMate02_0"));            // group 0, room 2 (the first bedroom), slot 0
        Assert.Equal(rests ? "1" : "0", play.GetString("Char_N_" + a + "_sexy"));
        Assert.Equal(!rests, output.Contains("t1606_2"));                   // the scene's line
    }

    // A support placed in room 1 (sup_co_0: cool, and both idols' friendship) gives the idol at home its gift.
    [Fact]
    public void SupportPlacedInARoomGivesItsGiftAndFriendship()
    {
        using var play = new Play();
        var (a, b) = CastTwo(play);
        play.Save("i\tNumofSupport\t1\ns\tSupportID0\tsup_co_0\n");
        var output = play.Run(Lines("Main_panel.Main_controll.open_interior", "wait 1", "INVENTORY_FURNI(Clone).Interior.btn_deplo", "wait 1",
            "sup_co_0.Support.btn_Select", "wait 1", "INVENTORY_FURNI(Clone).Interior.btn_exit", "wait 1").Concat(AtHome(a,
            "IDOLHOME(Clone).IDOLHOME.btn_Room0_sup", "wait 2", "show Play_gift(Clone)", "Play_gift(Clone).play_gift.btn_exit", "wait 1")).ToArray());
        Assert.DoesNotContain("error", output);
        Assert.Equal("sup_co_0", play.GetString("Room0_Sup0"));
        Assert.Equal("1", play.GetString("Char_N_" + a + "_cool"));         // no level saved for it: +1
        Assert.Equal(0.1f, play.GetFloat("FriendPoint" + a), 3);
        Assert.Equal(0.1f, play.GetFloat("FriendPoint" + b), 3);
        Assert.Equal(1, play.GetInt("PetPoint_6"));
        Assert.Contains("stage_eng_" + b + "t1032_2", output);              // the second idol named in the gift's text
    }

    // The cafeteria (office stage 5): each meal from its kitchen seats the chosen idol at one of six seats and raises her
    // max HP by 1. Sent again while she still eats (two taps 3.5 s apart), she frees the seat she holds: six such pairs,
    // twelve meals, and the seats never run out.
    [Fact]
    public void KitchenMealsSentAgainWhileEatingKeepTheSeatsFree()
    {
        using var play = new Play();
        var n = CastOne(play);
        play.Save("i\tOffice_N\t5\n");
        var output = play.Run(Lines(new[] { "OFFICE(Clone).office_controll.Btn_Cafeteria", "wait 2",
            "Me_Idol_AI_/0/" + n + ".Select_IdolInOffice.RealSelectBtn_Cafeteria" }.Concat(Enumerable.Repeat(new[] {
            "CAFETERIA(Clone).CAFETERIA.BtnKitchen", "wait 3.5", "CAFETERIA(Clone).CAFETERIA.BtnKitchen", "wait 6" }, 6)
            .SelectMany(t => t)).Append("wait 30").ToArray()));
        Assert.DoesNotContain("error", output);
        Assert.DoesNotContain("Exception", output);
        Assert.Equal(112f, play.GetFloat("Me_Idol_HPmax_" + n));          // 100, and 1 a meal
    }

    // The cat visiting the office (GotoLiving, every 100 to 300 s while its love is under 100): tapped, its notice's
    // gift gives a gem and a point of love; each visit is tapped as it comes. At 100 love it comes no more.
    [Theory]
    [InlineData(0)]
    [InlineData(100)]
    public void TheCatsVisitGivesAGemAndLove(int love)
    {
        using var play = new Play();
        play.Run(Lines("TUTORIAL(Clone).TUTORIAL.SetRandomGroup_BeforeCasting", "wait 1"));
        play.Save("i\tcat_love\t" + love + "\n");
        play.Run(Lines(new[] { "wait 99" }.Concat(Enumerable.Repeat(new[] { "GotoLiving(Clone).GotoLiving.Btn",
            "SCHE_NOTIFI(Clone).sche_notifi_controll.Go_To_living", "wait 1" }, 202).SelectMany(t => t)).ToArray()));
        var gifts = play.GetInt("cat_love") - love;
        Assert.True(love == 0 ? gifts >= 1 : gifts == 0);
        Assert.Equal(gifts, play.GetInt("alone"));
    }
}
