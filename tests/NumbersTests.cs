using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Lottery_Money_Maker;
using Lottery_Money_Maker.Classes;
using Xunit;

public class NumbersTests
{
    static string[] Draw(frmMain form)
    {
        ((Button)form.Controls["btnMakeNumbers"]).PerformClick();
        return ((ListBox)form.Controls["lstNumbers"]).Items.Cast<string>().ToArray();
    }

    [Fact]
    public void MainWindowDrawsSixDistinctNumbersFromOneToFortyNineAndAnotherDrawNextTime()
    {
        clsLicenseKeySingleton.GetInstance().AddKey(LicenseTests.ListedKey);
        using (frmMain form = new frmMain())
        {
            form.Show();
            ((NumericUpDown)form.Controls["nudMin"]).Value = 1;
            ((NumericUpDown)form.Controls["nudMax"]).Value = 49;
            ((NumericUpDown)form.Controls["nudAmt"]).Value = 6;

            string[] first = Draw(form);
            Assert.Equal(6, first.Distinct().Count());
            Assert.All(first, n => Assert.InRange(int.Parse(n), 1, 49));

            string[] second = Draw(form);
            Assert.Equal(6, second.Length);
            Assert.NotEqual(first, second);
        }
    }

    [Fact]
    public void UpToTwentyRepeatsAndReachesTheHighestNumber()
    {
        clsNumbersSingleton numbers = clsNumbersSingleton.GetInstance();
        numbers.iMin = 1;
        numbers.iMax = 3;
        numbers.iAmt = 60;
        string[] drawn = numbers.MakeNumbers().Cast<string>().ToArray();
        Assert.Equal(60, drawn.Length);
        Assert.Contains("3", drawn);
        Assert.All(drawn, n => Assert.InRange(int.Parse(n), 1, 3));
    }

    [Fact]
    public void MinimumZeroAboveTwentyIsRaisedToOne()
    {
        clsNumbersSingleton numbers = clsNumbersSingleton.GetInstance();
        numbers.iMin = 0;
        numbers.iMax = 30;
        numbers.iAmt = 29;
        string[] drawn = numbers.MakeNumbers().Cast<string>().ToArray();
        Assert.Equal(29, drawn.Distinct().Count());
        Assert.All(drawn, n => Assert.InRange(int.Parse(n), 1, 30));
    }

    [Fact]
    public void AboveTwentyAskingForMoreThanTheRangeHoldsDrawsEachNumberOnce()
    {
        clsNumbersSingleton numbers = clsNumbersSingleton.GetInstance();
        numbers.iMin = 1;
        numbers.iMax = 25;
        numbers.iAmt = 26;
        Task<System.Collections.ArrayList> draw = Task.Run(() => numbers.MakeNumbers());
        Assert.True(draw.Wait(10000), "the draw did not end");
        string[] drawn = draw.Result.Cast<string>().ToArray();
        Assert.Equal(25, drawn.Length);
        Assert.Equal(Enumerable.Range(1, 25).Select(n => n.ToString()), drawn.OrderBy(int.Parse));
    }
}
