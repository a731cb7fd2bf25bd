using System.Text.RegularExpressions;
using Xunit;

public class TutorialTests
{
    // A fresh save walks the tutorial on its own taps: the company named, six trainees cast, the first
    // group made from one of them, its fan club and light stick, a trainee let go, one giving its skills, a
    // favourite marked, the shop's free draws, trainers, food, drink, buff, property and office tabs, and the
    // producing screen opened (step 51); then on to the first album's sale (step 77), its concert (step 104) and
    // the tutorial's end (step 113).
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

    // From step 51: the first album made (title, topic, concept, the idol, four teachers, the sub-concept, the hair and
    // clothes worn), a month of group and solo shows run and its result taken, the finished album collected and its
    // notice closed: the album's sale opens (step 77).
    static readonly string[] ToTheAlbumSale =
    {
            "PRODUCING(Clone).Producing_controll.open_title",
            "ALBUM_TITLE(Clone).album_title_controll.btn_okey",
            "PRODUCING(Clone).Producing_controll.open_topic",
            "TOPIC(Clone).topic_pick_controll.topic_select_0",
            "PRODUCING(Clone).Producing_controll.btn_concept_COOL",
            "IdolMember/0/0.produce_member.CheckIdol",
            "PRODUCING(Clone).Producing_controll.btn_next1_controll",
            "wait 1",
            "PRODU_NOTIFI(Clone).produ_notifi_controll.ignore",
            "wait 3",
            "TUTORIAL(Clone).TUTORIAL.NextBtn",
            "Idol_T/0.produce_Idol_T.SelectBtn",
            "Idol_T/1.produce_Idol_T.SelectBtn",
            "PRODUCING(Clone).Producing_controll.btn_next2_controll",
            "Idol_T/2.produce_Idol_T.SelectBtn",
            "Idol_T/3.produce_Idol_T.SelectBtn",
            "PRODUCING(Clone).Producing_controll.btn_next3_controll",
            "wait 1",
            "PRODU_CONCEPT(Clone).produ_concept_cotroll.btn_okey",
            "wait 1",
            "TUTORIAL(Clone).TUTORIAL.NextBtn",
            "wait 1",
            "MyHair/0/203.MyHair.SelectHair",
            "Idol_obj/0/0.Inventory_member.SelectIdol",
            "proINVENTORY.Inventory.OKBtn",
            "proINVENTORY.Inventory.CloBtn",
            "wait 1",
            "MyClo/0/4.MyClo.SelectClo",
            "Idol_obj/0/0.Inventory_member.SelectIdol",
            "proINVENTORY.Inventory.OKBtn",
            "wait 1",
            "PRODUCING(Clone).Producing_controll.btn_next4_controll",
            "wait 1",
            "Main_panel.Main_controll.open_schedule2",
            "wait 1",
            "TUTORIAL(Clone).TUTORIAL.NextBtn",
            "TUTORIAL(Clone).TUTORIAL.NextBtn",
            "Festival_S(Clone).Festival_S.btn_choice",
            "Fan_meeting(Clone).Fan_meeting.btn_choice",
            "SCHEDULE(Clone).schedule_controll.btn_solo_controll",
            "wait 1",
            "visible_radio_s(Clone).visible_radio_s.btn_choice",
            "Fan_meeting_s(Clone).Fan_meeting_s.btn_choice",
            "SCHEDULE(Clone).schedule_controll.btn_go",
            "wait 200",
            "show SCHE_RESULT(Clone)",
            "SCHE_RESULT(Clone).sche_result_controll.btn_exit",
            "wait 2",
            "TUTORIAL(Clone).TUTORIAL.NextBtn",
            "TUTORIAL(Clone).TUTORIAL.NextBtn",
            "TUTORIAL(Clone).TUTORIAL.NextBtn",
            "wait 60",
            "Main_panel.Main_controll.open_Producing2",
            "wait 2",
            "TUTORIAL(Clone).TUTORIAL.NextBtn",
            "TUTORIAL(Clone).TUTORIAL.NextBtn",
            "PRODUCING_DONE(Clone).album_completion_controll.btn_exit",
            "wait 1",
            "NOTIFICATION(Clone).notification_controll.notifi_exit",
            "wait 2",
    };

    // From step 77: the album put on sale and its panel raised, a concert of the group opened, its members and
    // notice, its ticket sale run to the start and the concert begun, its talk read (step 104).
    static readonly string[] ToTheConcert =
    {
            "TUTORIAL(Clone).TUTORIAL.NextBtn",
            "TUTORIAL(Clone).TUTORIAL.NextBtn",
            "wait 30",
            "Album_sell(Clone).album_sell_controll.album_sell_go",
            "wait 2",
            "TUTORIAL(Clone).TUTORIAL.NextBtn",
            "TUTORIAL(Clone).TUTORIAL.NextBtn",
            "TUTORIAL(Clone).TUTORIAL.NextBtn",
            "TUTORIAL(Clone).TUTORIAL.NextBtn",
            "TUTORIAL(Clone).TUTORIAL.NextBtn",
            "Album_sell(Clone).album_sell_controll.btn_2",
            "wait 1",
            "Main_panel.Main_controll.concert_open",
            "wait 1",
            "TUTORIAL(Clone).TUTORIAL.NextBtn",
            "CONCERT(Clone).Concert.AllBtn",
            "TUTORIAL(Clone).TUTORIAL.NextBtn",
            "TUTORIAL(Clone).TUTORIAL.NextBtn",
            "TUTORIAL(Clone).TUTORIAL.NextBtn",
            "TUTORIAL(Clone).TUTORIAL.NextBtn",
            "CONCERT(Clone).concert_controll.GoConcert",
            "wait 1",
            "CONCERT_NOTIFI(Clone).concert_notifi.go_1",
            "CONCERT_NOTIFI(Clone).concert_notifi.go_2",
            "wait 32",
            "Concert_sell(Clone).concert_sell.concert_go",
            "wait 2",
            "TUTORIAL(Clone).TUTORIAL.NextBtn",
            "TUTORIAL(Clone).TUTORIAL.NextBtn",
            "TUTORIAL(Clone).TUTORIAL.NextBtn",
            "TUTORIAL(Clone).TUTORIAL.NextBtn",
            "TUTORIAL(Clone).TUTORIAL.NextBtn",
    };

    // From step 104: the concert runs to its end and its result opens; closing the result (step 105) and the
    // members' ratio screen (106), the office: an idol chosen and sent to a lesson (107-108), chosen again after it
    // (109) and given a drink (110), the last words (111-112) and the present (113, 1000 gems), whose close ends
    // the tutorial; the main screens open.
    static readonly string[] ToTheEnd =
    {
            "wait 35",
            "show CONCERT_RESULT(Clone)",
            "CONCERT_RESULT(Clone).concert_result_cont.exit",
            "wait 1",
            "show CONCERT_RATIO(Clone)",
            "CONCERT_RATIO(Clone).CONCERT_RATIO.Exit_Btn",
            "wait 1",
            "TUTORIAL(Clone).TUTORIAL.NextBtn",
            "Me_Idol_AI_/0/0.Select_IdolInOffice.SelectBtn",
            "wait 1",
            "Train_Btn.Train_Btn.Prac_Btn",
            "TUTORIAL(Clone).TUTORIAL.NextBtn",
            "wait 6",
            "Me_Idol_AI_/0/0.Select_IdolInOffice.SelectBtn",
            "wait 1",
            "Main_panel.Main_controll.HPBtn",
            "show TUTORIAL(Clone)",
            "TUTORIAL(Clone).TUTORIAL.NextBtn",
            "TUTORIAL(Clone).TUTORIAL.NextBtn",
            "wait 1",
            "show LuckyResultCard(Clone)",
            "LuckyResultCard(Clone).ResultCard_LuckyBox.ExitBtn",
            "wait 1",
            "Main_panel.Main_controll.open_casting",
            "wait 1",
            "show CASTING(Clone)",
    };

    [Fact]
    public void FreshSaveWalksTheTutorialToItsEnd()
    {
        var albumSale = Drawn();
        using var play = new Play();
        var output = play.Run(Concat(Concat(Concat(ToTheProducing, "show TUTORIAL(Clone)"), Concat(albumSale, "show TUTORIAL(Clone)")),
            Concat(Concat(ToTheConcert, "show TUTORIAL(Clone)"), ToTheEnd)));
        Assert.Contains("Info_t: Star..t1098_2", output);          // step 3: the typed company name
        Assert.Contains("Info_t: Starst1107_2", output);           // step 12: the group's name
        Assert.Contains("Info_t: t1136_2", output);                // step 41: food given to the idol
        Assert.Contains("Info_t: t1146_2", output);                // step 51: the producing screen
        Assert.Contains("Info_t: t1172_2", output);                // step 77: the album's sale
        Assert.Contains("Info_t: t1199_2", output);                // step 104: the concert begun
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
        Assert.Equal("t221_2", play.GetString("title_text"));       // the album: the default title, COOL, one idol
        Assert.Equal("COOL", play.GetString("concetp_string"));
        Assert.Equal(1, play.GetInt("NumofProduce"));
        Assert.Equal(hair.ToString(), play.GetString("IdolHair_Number0"));   // the hair and clothes from the free draws, worn
        Assert.Equal(clo.ToString(), play.GetString("IdolClo_Number0"));
        long Shown(string name) => long.Parse(Regex.Match(output, name + @": ([\d,]+)G").Groups[1].Value.Replace(",", ""));
        Assert.Equal(Shown("incomeT_text") - Shown("spendingT_text"), long.Parse(play.GetString("TotalProfit"))); // the month's result
        Assert.Equal(3, play.GetInt("ProducingNow"));              // the album collected, on sale
        Assert.Equal(1f, play.GetFloat("TQ_3_Album_pt"));
        Assert.Contains("total_spec_T: ", output);                 // the concert of the group's one idol held;
        Assert.Equal(0, play.GetInt("member_N"));                  // its line-up cleared by the ratio screen
        Assert.Contains("total_profit_T: 0G", output);             // the concert's result: row 0, the idols take it all
        Assert.Contains("Content: Starst889_2\nt138_2 +10", output); // and gain 10 motivation
        Assert.Equal(1, play.GetInt("ConcertTimes_0"));
        Assert.Contains("Info_t: t1206_2", output);                // step 111: the drink given
        Assert.Contains("Text_Gem: 1,000", output);                // step 113: the present
        Assert.Equal(1000, play.GetInt("alone"));
        Assert.Equal(1, play.GetInt("Tutorial_N"));                // the tutorial over, saved
        Assert.Contains("CastingPrice_t_0: 5,000,000G", output);   // a main screen opens
    }

    // The free draws and the month's offered shows are drawn at random: identical twins (same taps, same seed) show
    // which hair and clothes were drawn (the save) and which cards the schedule offers; the steps to the album's sale
    // then pick those.
    static int hair, clo;
    static string[] Drawn()
    {
        using (var twin = new Play())
        {
            twin.Run(ToTheProducing);
            hair = twin.GetInt("MyHair_0");
            clo = twin.GetInt("MyClo_0");
        }
        var steps = System.Array.ConvertAll(ToTheAlbumSale, l => l.Replace("MyHair/0/203", "MyHair/0/" + hair).Replace("MyClo/0/4", "MyClo/0/" + clo));
        var atTheCards = System.Array.IndexOf(steps, "Festival_S(Clone).Festival_S.btn_choice");
        var group = ScheduleTests.CardNames[..15];
        var solo = ScheduleTests.CardNames[15..];
        string probe;
        using (var twin = new Play())
            probe = twin.Run(Concat(Concat(Concat(ToTheProducing, steps[..atTheCards]), System.Array.ConvertAll(group, c => "show " + c + "(Clone)")),
                Concat(new[] { "SCHEDULE(Clone).schedule_controll.btn_solo_controll", "wait 1" }, System.Array.ConvertAll(solo, c => "show " + c + "(Clone)"))));
        string[] Offered(string[] cards) => System.Array.FindAll(cards, c => !probe.Contains("no active object " + c + "(Clone)"));
        var g = Offered(group);
        var s = Offered(solo);
        var picks = new[] { ScheduleTests.Choice(g[0]), ScheduleTests.Choice(g[1 % g.Length]), "SCHEDULE(Clone).schedule_controll.btn_solo_controll", "wait 1",
            ScheduleTests.Choice(s[0]), ScheduleTests.Choice(s[1 % s.Length]) };
        var atTheGo = System.Array.IndexOf(steps, "SCHEDULE(Clone).schedule_controll.btn_go");
        return Concat(Concat(steps[..atTheCards], picks), steps[atTheGo..]);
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
