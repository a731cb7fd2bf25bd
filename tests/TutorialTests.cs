using Xunit;

public class TutorialTests
{
    // Issue 8: a fresh save walks the tutorial on its own taps: the company named, six trainees cast, the first
    // group made from one of them, its fan club and light stick, a trainee let go, one giving its skills, a
    // favourite marked, the shop's free draws, trainers, food, drink, buff, property and office tabs, and the
    // producing screen opened (step 51).
    static readonly string[] ToTheProducing =
    {
            "wait 4",
            "MAIN.logo_controll.btn_tap_to_the_start",
            "wait 1",
            "TUTORIAL(Clone).TUTORIAL.NextBtn",
            "TUTORIAL(Clone).TUTORIAL.NextBtn",
            "type TUTORIAL(Clone)/TextField_t Star",
            "TUTORIAL(Clone).TUTORIAL.MakeCompanyName_Btn",
            "show TUTORIAL(Clone)",
            "TUTORIAL(Clone).TUTORIAL.NextBtn",
            "Main_panel.Main_controll.open_casting",
            "CASTING(Clone).casting_controll.InternetCasting",
            "wait 10",
            "Tuto_ResultCard_trainee(Clone).Tuto_ResultCard_trainee.Exit_Btn",
            "Main_panel.Main_controll.open_manage",
            "FirstMake_btn(Clone).FirstMakeBtn.MakeGroup",
            "MAKE_GROUP(Clone).MakeGroup.SelectGirlGroup",
            "MAKE_GROUP(Clone).MakeGroup.SelectBoyGroup",
            "type MAKE_GROUP(Clone)/GroupName_t Stars",
            "MAKE_GROUP(Clone).MakeGroup.OK_Btn",
            "wait 1",
            "Trainees0.Member.Btn_Selected",
            "TRAINEE_SELECT(Clone).Trainee_select.AtCompanyOK_Btn",
            "show TUTORIAL(Clone)",
            "TUTORIAL(Clone).TUTORIAL.NextBtn",
            "drag _4_list 0 100",
            "wait 1",
            "MANAGE(Clone).manage_Group.Btn_nonSNS",
            "BUYORNOT(Clone).BuyOrNot_controll.OK_Btn",
            "MANAGE(Clone).manage_controll.btn_group_P",
            "MANAGE(Clone).manage_controll.ChangeFanClubName_Panel_3",
            "type MANAGE(Clone)/NewText Fans",
            "MANAGE(Clone).manage_controll.OK_ChangeName",
            "MANAGE(Clone).manage_controll.LightStickBtn",
            "SelectLightStickWin.LightStick_controll.Btn_Select_0",
            "SelectLightStickWin.LightStick_controll.OKbtn",
            "TUTORIAL(Clone).TUTORIAL.NextBtn",
            "MANAGE(Clone).manage_controll.btn_trainee_P",
            "wait 1",
            "TraineeBox/1/0.TraineeBox.SelectBtn",
            "wait 1",
            "Trainee_window(Clone).Trainee_window.Expulsion_Notice",
            "ReallyExpulsion(Clone).ReallyExpulsion.OK_Btn",
            "wait 4",
            "TraineeBox/2/0.TraineeBox.SelectBtn",
            "wait 1",
            "Trainee_window(Clone).Trainee_window.PlusAbilityBtn",
            "wait 1",
            "AbilityIdol/0/0.AbilityIdol_member.SelectIdol",
            "Trainee_window(Clone).Trainee_window.SelectBtn",
            "ReallyExpulsion(Clone).ReallyExpulsion.OK_Btn",
            "wait 6",
            "TraineeBox/1/0.TraineeBox.SelectBtn",
            "wait 1",
            "Trainee_window(Clone).Trainee_window.Btn_SpecialIdol",
            "MANAGE(Clone).manage_controll.btn_exit",
            "TUTORIAL(Clone).TUTORIAL.NextBtn",
            "Main_panel.Main_controll.open_shop_2",
            "wait 1",
            "FANCY_SHOP.FancyShop.Hair_0",
            "wait 2",
            "FANCY_SHOP.FancyShop.Clo_0",
            "wait 2",
            "TUTORIAL(Clone).TUTORIAL.NextBtn",
            "SHOP(Clone).shop_controll.btn_job_offer",
            "TUTORIAL(Clone).TUTORIAL.NextBtn",
            "SHOP(Clone).shop_controll.btn_vocl_upgade",
            "SHOP(Clone).shop_controll.btn_dance_upgade",
            "SHOP(Clone).shop_controll.btn_ven_upgade",
            "SHOP(Clone).shop_controll.btn_food_shop",
            "TUTORIAL(Clone).TUTORIAL.NextBtn",
            "SHOP(Clone).shop_controll.btn_COOL",
            "FoodMember/0/0.foodshopMember.SelectMember",
            "food_shop_panel.FoodShop_controll.OK_btn",
            "NOTIFICATION_foodshop(Clone).NOTIFICATION_foodshop.Exitbtn",
            "show TUTORIAL(Clone)",
            "SHOP(Clone).shop_controll.bever_upgrade",
            "TUTORIAL(Clone).TUTORIAL.NextBtn",
            "SHOP(Clone).shop_controll.btn_buff_shop",
            "TUTORIAL(Clone).TUTORIAL.NextBtn",
            "SHOP(Clone).shop_controll.btn_real_propertyp",
            "TUTORIAL(Clone).TUTORIAL.NextBtn",
            "TUTORIAL(Clone).TUTORIAL.NextBtn",
            "SHOP(Clone).shop_controll.btn_officeR_upgade",
            "SHOP(Clone).shop_controll.btn_voclR_upgade",
            "SHOP(Clone).shop_controll.btn_danceR_upgade",
            "SHOP(Clone).shop_controll.btn_exit",
            "Main_panel.Main_controll.open_Producing2",
            "wait 1",
    };

    [Fact]
    public void FreshSaveWalksTheTutorialFromTheCompanyToTheProducingScreen()
    {
        using var play = new Play();
        var output = play.Run(Concat(ToTheProducing, "show TUTORIAL(Clone)", "show Money_panel"));
        Assert.Contains("Info_t: Star..t1098_2", output);          // step 3: the typed company name
        Assert.Contains("Info_t: Starst1107_2", output);           // step 12: the group's name
        Assert.Contains("Info_t: t1136_2", output);                // step 41: food given to the idol
        Assert.Contains("Info_t: t1146_2", output);                // step 51: the producing screen
        Assert.DoesNotContain("error:", output);
        Assert.DoesNotContain("Exception", output);
        Assert.Equal("Star", play.GetString("CompanyName"));
        Assert.Equal("Stars", play.GetString("GroupName_0"));
        Assert.Equal("m", play.GetString("Group_Gender_0"));
        Assert.Equal("Fans", play.GetString("FanClubName_0"));
        Assert.Equal(1, play.GetInt("NumOfGroups"));
        Assert.Equal(1, play.GetInt("NumofIdols_0"));
        Assert.Equal(3, play.GetInt("NumofTrainees"));             // six cast, one in the group, one let go, one gave its skills
        Assert.Equal(2, play.GetInt("MadeFirstGroup"));
        Assert.Equal(0, play.GetInt("Tutorial_N"));                // still in the tutorial
    }

    // A company name holding a separator gets notice 29 and is not saved; the step stays on the naming window.
    [Fact]
    public void CompanyNameWithASeparatorIsRefused()
    {
        using var play = new Play();
        var output = play.Run("wait 4", "MAIN.logo_controll.btn_tap_to_the_start", "wait 1",
            "TUTORIAL(Clone).TUTORIAL.NextBtn", "TUTORIAL(Clone).TUTORIAL.NextBtn",
            "type TUTORIAL(Clone)/TextField_t St_ar", "TUTORIAL(Clone).TUTORIAL.MakeCompanyName_Btn",
            "show NOTIFICATION(Clone)", "show TUTORIAL(Clone)");
        Assert.Contains("notifi_T: t1361_2", output);              // notice 29's text
        Assert.DoesNotContain("Info_t: St_ar..", output);          // no step 3
        Assert.Equal("", play.GetString("CompanyName"));
    }

    // The first group needs a gender that a cast trainee has: with none picked, notice 7 and no group.
    [Fact]
    public void GroupWithoutAGenderIsNotMade()
    {
        using var play = new Play();
        var upToTheGroup = System.Array.IndexOf(ToTheProducing, "MAKE_GROUP(Clone).MakeGroup.SelectGirlGroup");
        var lines = new System.Collections.Generic.List<string>(ToTheProducing[..upToTheGroup]);
        lines.AddRange(new[] { "type MAKE_GROUP(Clone)/GroupName_t Stars", "MAKE_GROUP(Clone).MakeGroup.OK_Btn", "show TUTORIAL(Clone)" });
        var output = play.Run(lines.ToArray());
        Assert.Contains("Info_t: t1105_2", output);                // still step 10
        Assert.DoesNotContain("Info_t: t1106_2", output);
        Assert.Equal("", play.GetString("GroupName_0"));
    }

    static string[] Concat(string[] a, params string[] b)
    {
        var all = new string[a.Length + b.Length];
        a.CopyTo(all, 0);
        b.CopyTo(all, a.Length);
        return all;
    }
}
