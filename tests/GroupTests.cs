using System.Linq;
using Xunit;

public class GroupTests
{
    // After the tutorial skip, three trainees are cast by ad (online: the ad is watched); seed 7 gives m, f, f.
    static readonly string[] CastThree =
    {
        "wait 4", "MAIN.logo_controll.btn_tap_to_the_start", "wait 2",
        "TUTORIAL(Clone).TUTORIAL.SetRandomGroup_BeforeCasting", "wait 2",
        "Main_panel.Main_controll.open_casting", "wait 1",
        "CASTING(Clone).casting_controll.CastingByAds", "wait 1",
        "CASTING(Clone).casting_controll.CastingByAds", "wait 1",
        "CASTING(Clone).casting_controll.CastingByAds", "wait 1",
        "CASTING(Clone).casting_controll.btn_exit", "wait 1",
        "Main_panel.Main_controll.open_manage", "wait 1",
        "MANAGE(Clone).manage_controll.btn_group_P",
        "MANAGE(Clone).manage_company.GroupBtn", "wait 1",
        "IdolGroupEmpty0.IdolGroupEmpty.MakeGroup_Btn", "wait 1",
    };

    static Play Online() { var play = new Play(); play.Settings["UNITY_INTERNET"] = "online"; return play; }

    // Issue 11: the two girls debut as the group STARS; they leave the trainee list and the group is saved.
    [Fact]
    public void TraineesDebutAsANamedGroup()
    {
        using var play = Online();
        var output = play.Run(CastThree.Concat(new[]
        {
            "MAKE_GROUP(Clone).MakeGroup.SelectGirlGroup",
            "MAKE_GROUP(Clone)/GroupName_t.Text.set_text STARS",
            "MAKE_GROUP(Clone).MakeGroup.OK_Btn", "wait 1",
            "Trainees1.Member.Btn_Selected",
            "Trainees2.Member.Btn_Selected",
            "TRAINEE_SELECT(Clone).Trainee_select.AtCompanyOK_Btn", "wait 1",
            "show MANAGE(Clone)",
        }).ToArray());
        Assert.Contains("IdolGroupName_t: STARS", output);
        Assert.Contains("NumofTrainee_t: 1/30", output);
        Assert.Equal(1, play.GetInt("NumOfGroups"));
        Assert.Equal("STARS", play.GetString("GroupName_0"));
        Assert.Equal("f", play.GetString("Group_Gender_0"));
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
        var output = play.Run(CastThree.Concat(new[]
        {
            "MAKE_GROUP(Clone).MakeGroup.OK_Btn",
            "show NOTIFICATION(Clone)", "wait 6",
            "MAKE_GROUP(Clone).MakeGroup.SelectGirlGroup",
            "MAKE_GROUP(Clone)/GroupName_t.Text.set_text A_B",
            "MAKE_GROUP(Clone).MakeGroup.OK_Btn",
            "show NOTIFICATION(Clone)",
            "MAKE_GROUP(Clone)/GroupName_t.Text.set_text AB",
            "MAKE_GROUP(Clone).MakeGroup.OK_Btn", "wait 1",
            "TRAINEE_SELECT(Clone).Trainee_select.AtCompanyOK_Btn",
            "show TRAINEE_SELECT(Clone)",
        }).ToArray());
        Assert.Contains("notifi_T: t220_2", output);
        Assert.Contains("notifi_T: t1361_2", output);
        Assert.Contains("Alert_t: t431_2", output);
        Assert.Equal(0, play.GetInt("NumOfGroups"));
        Assert.Equal(3, play.GetInt("NumofTrainees"));
    }
}
