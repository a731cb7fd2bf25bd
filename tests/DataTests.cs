using Xunit;

public class DataTests
{
    // The start reads the text table (langua1) through CSVReader and the trainee, hair and clothes XML
    // through xmlcont into the save.
    [Fact]
    public void StartReadsTheTextTableAndTheXmlData()
    {
        using var play = new Play();
        var output = play.Run("wait 1", "show Text_cont");
        Assert.Contains("level_text: t0_2", output);
        Assert.Equal("name_0", play.GetString("BCD_N_0_name_kr"));
        Assert.Equal("mh_co_1", play.GetString("Hair_N_1_HairID"));
        Assert.Equal("mc_co_1", play.GetString("Clo_N_1_CloID"));
    }
}
