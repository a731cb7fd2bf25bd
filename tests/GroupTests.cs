using System.Collections.Generic;
using System.Linq;
using Xunit;

public class GroupTests
{
    // After the tutorial skip, three trainees are cast by ad (online: the ad is watched) and the group maker is
    // opened (the manage screen saves the trainees' sexes, Trainee_Sex_0..2). Which genders are drawn depends on the
    // random sequence; the lines below follow what was drawn.
    internal static readonly string[] CastThree = new[]
    {
        "wait 4", "MAIN.logo_controll.btn_tap_to_the_start", "wait 2",
        "TUTORIAL(Clone).TUTORIAL.SetRandomGroup_BeforeCasting", "wait 2",
        "Main_panel.Main_controll.open_casting", "wait 1",
        "CASTING(Clone).casting_controll.CastingByAds", "wait 1",
        "CASTING(Clone).casting_controll.CastingByAds", "wait 1",
        "CASTING(Clone).casting_controll.CastingByAds", "wait 1",
        "CASTING(Clone).casting_controll.btn_exit", "wait 1",
    }.Concat(Maker("wait 1")).ToArray();

    // From the manage screen to the group maker's window.
    static string[] Maker(params string[] before) => before.Concat(new[]
    {
        "Main_panel.Main_controll.open_manage", "wait 1",
        "MANAGE(Clone).manage_controll.btn_group_P",
        "MANAGE(Clone).manage_company.GroupBtn", "wait 1",
        "IdolGroupEmpty0.IdolGroupEmpty.MakeGroup_Btn", "wait 1",
    }).ToArray();

    /// <summary>The three trainees cast (CastThree's save): the gender two or three of them share, its button in
    /// the group maker, and the indexes of that gender's trainees (the select list names them "Trainees"+index).</summary>
    internal sealed record Cast(string Gender, string GenderBtn, int[] Mates, List<string> Sexes);

    internal static Cast Learn(Play play)
    {
        var sexes = Enumerable.Range(0, 3).Select(i => play.GetString("Trainee_Sex_" + i)).ToList();
        var gender = sexes.Count(x => x == "f") >= 2 ? "f" : "m";
        return new Cast(gender, "MAKE_GROUP(Clone).MakeGroup.Select" + (gender == "f" ? "Girl" : "Boy") + "Group",
            Enumerable.Range(0, 3).Where(i => sexes[i] == gender).ToArray(), sexes);
    }

    // Runs CastThree, then starts again at the group maker: the lines after the casting (the next start, opened at
    // the group maker) are given the cast, run, and the output comes back.
    internal static string AtTheMaker(Play play, System.Func<Cast, IEnumerable<string>> then)
    {
        play.Run(CastThree);
        var cast = Learn(play);
        return play.Run(Maker("wait 4", "MAIN.logo_controll.btn_tap_to_the_start", "wait 2").Concat(then(cast)).ToArray());
    }

    // The two first trainees of the shared gender debut as STARS (solo: the first alone); the name window closed.
    internal static IEnumerable<string> DebutStars(Cast cast, bool solo = false, bool exit = true) => new[]
    {
        cast.GenderBtn,
        "MAKE_GROUP(Clone)/GroupName_t.Text.set_text STARS",
        "MAKE_GROUP(Clone).MakeGroup.OK_Btn", "wait 1",
        "Trainees" + cast.Mates[0] + ".Member.Btn_Selected",
    }.Concat(solo ? new string[0] : new[] { "Trainees" + cast.Mates[1] + ".Member.Btn_Selected" })
     .Concat(new[] { "TRAINEE_SELECT(Clone).Trainee_select.AtCompanyOK_Btn", "wait 1" })
     .Concat(exit ? new[] { "MANAGE(Clone).manage_controll.ExitNameWin" } : new string[0]);

    /// <summary>Casts three trainees, and at the next start two of one gender debut as STARS (the name window
    /// closed); the lines given run after it in the same run. Gives back the cast and the second run's output.</summary>
    internal static (Cast cast, string output) Debut(Play play, params string[] more)
    {
        Cast got = null;
        var output = AtTheMaker(play, cast => { got = cast; return DebutStars(cast).Concat(more); });
        return (got, output);
    }

    internal static Play Online() { var play = new Play(); play.Settings["UNITY_INTERNET"] = "online"; return play; }

    // Two trainees of one gender debut as the group STARS; they leave the trainee list and the group is
    // saved with their gender.
    [Fact]
    public void TraineesDebutAsANamedGroup()
    {
        using var play = Online();
        Cast cast = null;
        var output = AtTheMaker(play, c => { cast = c; return DebutStars(c, exit: false).Append("show MANAGE(Clone)"); });
        Assert.Contains("IdolGroupName_t: STARS", output);
        Assert.Contains("NumofTrainee_t: 1/30", output);
        Assert.Equal(1, play.GetInt("NumOfGroups"));
        Assert.Equal("STARS", play.GetString("GroupName_0"));
        Assert.Equal(cast.Gender, play.GetString("Group_Gender_0"));
        Assert.Equal(2, play.GetInt("NumofIdols_0"));
        Assert.Equal(1, play.GetInt("NumofTrainees"));
        Assert.NotEqual("", play.GetString("Idol_Member_Numbers_0_1"));
    }

    // The window's checks: no gender or name -> notice 7; a name with '_' -> notice 29; no trainee picked -> the
    // select screen's alert (row 431); nothing is saved.
    [Fact]
    public void MissingChoicesTakeTheNoticesAndSaveNothing()
    {
        using var play = Online();
        var output = AtTheMaker(play, cast => new[]
        {
            "MAKE_GROUP(Clone).MakeGroup.OK_Btn",
            "show NOTIFICATION(Clone)", "wait 6",
            cast.GenderBtn,
            "MAKE_GROUP(Clone)/GroupName_t.Text.set_text A_B",
            "MAKE_GROUP(Clone).MakeGroup.OK_Btn",
            "show NOTIFICATION(Clone)",
            "MAKE_GROUP(Clone)/GroupName_t.Text.set_text AB",
            "MAKE_GROUP(Clone).MakeGroup.OK_Btn", "wait 1",
            "TRAINEE_SELECT(Clone).Trainee_select.AtCompanyOK_Btn",
            "show TRAINEE_SELECT(Clone)",
        });
        Assert.Contains("notifi_T: t220_2", output);
        Assert.Contains("notifi_T: t1361_2", output);
        Assert.Contains("Alert_t: t431_2", output);
        Assert.Equal(0, play.GetInt("NumOfGroups"));
        Assert.Equal(3, play.GetInt("NumofTrainees"));
    }

    // A solo debut: one pick makes a group of one, saved as its own leader without the title comparison.
    [Fact]
    public void OneTraineeDebutsSoloAsItsLeader()
    {
        using var play = Online();
        AtTheMaker(play, cast => DebutStars(cast, solo: true));
        Assert.Equal(1, play.GetInt("NumofIdols_0"));
        Assert.Equal(2, play.GetInt("NumofTrainees"));
        Assert.NotEqual("", play.GetString("Leader_N0"));
        Assert.Equal(play.GetString("Idol_Member_Numbers_0_0"), play.GetString("Leader_N0"));
    }

    // A member joins later: the solo's idol panel offers an empty slot; its trainee pick (another of the group's
    // gender: its index in the list left after the solo's debut) joins the group as its second member and leaves
    // the trainee list.
    [Fact]
    public void ATraineeJoinsTheGroupFromAnEmptySlot()
    {
        using var play = Online();
        var output = AtTheMaker(play, cast =>
        {
            var left = cast.Sexes.Where((_, i) => i != cast.Mates[0]).ToList();
            return DebutStars(cast, solo: true).Concat(new[]
            {
                "MANAGE(Clone).manage_controll.btn_idol_P", "wait 1",
                "IdolMember_empty_1.Idol_Member_empty.BtnClick", "wait 1",
                "Trainees" + left.IndexOf(cast.Gender) + ".Member.Btn_Selected",
                "TRAINEE_SELECT(Clone).Trainee_select.AtCompanyOK_Btn", "wait 1",
                "show MANAGE(Clone)",
            });
        });
        var first = play.GetString("Idol_Member_Numbers_0_0");
        Assert.Equal(2, play.GetInt("NumofIdols_0"));
        Assert.NotEqual("", play.GetString("Idol_Member_Numbers_0_1"));
        Assert.NotEqual(first, play.GetString("Idol_Member_Numbers_0_1"));
        Assert.Equal(1, play.GetInt("NumofTrainees"));
        Assert.Equal(1, play.GetInt("NumOfGroups"));
        Assert.Contains("NumofTrainee_t: 1/30", output);
    }

    // A second group slot costs gems (300 for the second); with none, the purchase window gives notice 2 and the
    // slot limit stays.
    [Fact]
    public void AGroupSlotWithoutGemsTakesTheNotice()
    {
        using var play = Online();
        var (_, output) = Debut(play,
            "IdolGroupPlus.IdolGroupPlus.BuyOrNowGroupPlus", "wait 1",
            "BUYORNOT(Clone).BuyOrNot_controll.OK_Btn",
            "show NOTIFICATION(Clone)");
        Assert.Contains("notifi_T: t101_2", output);
        Assert.Equal(1, play.GetInt("Group_N_limit"));
        Assert.Equal(0, play.GetInt("alone"));
    }

    // The company: the group's idols stay in the office and train there as time passes (a skill every 20-59 s).
    [Fact]
    public void IdolsInTheOfficeTrainOverTime()
    {
        using var play = Online();
        Debut(play, "MANAGE(Clone).manage_controll.btn_exit", "wait 65");
        long sum = 0;
        foreach (var slot in new[] { "0", "1" })
            foreach (var skill in new[] { "sing", "dance", "variety", "act", "write", "comp" })
                sum += long.Parse(play.GetString("Char_N_" + play.GetString("Idol_Member_Numbers_0_" + slot) + "_" + skill));
        Assert.True(sum > 0);
    }

    // The clock's events: 10 s after the start a dish appears (week_event_controll, then every 40 s); a tap pays
    // 2 gems once, shown and saved. The office's manager says one of its lines (rows 1670-1674) 5-14 s in.
    [Fact]
    public void TheClocksEventPaysGems()
    {
        using var play = new Play();
        var output = play.Run("wait 4", "MAIN.logo_controll.btn_tap_to_the_start", "wait 2",
            "TUTORIAL(Clone).TUTORIAL.SetRandomGroup_BeforeCasting", "wait 5",
            "click_goast(Clone).click_goast._click", "show Money_panel", "wait 3",
            "click_goast(Clone).click_goast._click", "show Manager_lobby");
        Assert.Contains("alone_P2: 2", output);
        Assert.Contains("no active object click_goast(Clone)", output);
        Assert.Equal(2, play.GetInt("alone"));
        Assert.Contains("TalkT: t167", output);
    }
}
