using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Lottery_Money_Maker;
using Lottery_Money_Maker.Classes;
using Microsoft.Win32;
using Xunit;

public class LicenseTests
{
    // A key from the list in ValidateKey.
    public const string ListedKey = "I5c47y24s88w";

    clsLicenseKeySingleton lic = clsLicenseKeySingleton.GetInstance();

    public LicenseTests()
    {
        // Each test starts as a first run: no licence files beside the exe and no product key.
        string folder = Path.GetDirectoryName(Application.ExecutablePath);
        File.Delete(Path.Combine(folder, "License.txt"));
        File.Delete(Path.Combine(folder, "LicenseDate.txt"));
        Registry.LocalMachine.DeleteSubKeyTree(@"Software\Syrevik", false);
        lic.KeySet = false;
        lic.RegCanceled = false;
    }

    // Opens the main window as the program does; answer acts on the registration dialog once it is up.
    static frmMain Start(Action<Form> answer)
    {
        EventHandler idle = null;
        idle = (sender, e) =>
        {
            Form register = Application.OpenForms.OfType<frmRegister>().FirstOrDefault();
            if (register != null)
            {
                Application.Idle -= idle;
                answer(register);
            }
        };
        Application.Idle += idle;
        frmMain form = new frmMain();
        form.Show();
        Application.Idle -= idle;
        return form;
    }

    [Fact]
    public void FirstRunRecordsTheDateAndAListedKeyOpensTheProgram()
    {
        Assert.False(lic.CheckForKey());
        string shownDate = null;
        using (frmMain form = Start(register =>
        {
            shownDate = register.Controls["lblDate"].Text;
            register.Controls["txtKey"].Text = ListedKey;
            ((Button)register.Controls["btnOK"]).PerformClick();
        }))
        {
            Assert.True(form.Visible);
        }
        string today = DateTime.Now.ToLongDateString();
        Assert.Equal(today, shownDate);
        Assert.True(lic.CheckForKey());
        Assert.Equal(today, lic.ReadFromRegistry());
        Assert.Equal(today, lic.ReadFromFile());
        Assert.Equal(ListedKey, lic.ReadKey());
        Assert.True(lic.KeyIsValid);
        Assert.True(lic.KeySet);
    }

    [Fact]
    public void CancelEndsTheProgram()
    {
        using (frmMain form = Start(register => ((Button)register.Controls["btnCancel"]).PerformClick()))
        {
            Assert.False(form.Visible);
        }
        Assert.True(lic.RegCanceled);
        Assert.False(lic.KeySet);
    }

    [Fact]
    public void ValidateKeyRefusesOtherCaseTrailingSpaceAndTheFirstRunDateLine()
    {
        Assert.Equal("", lic.ReadKey());
        Assert.False(lic.ValidateKey(lic.ReadKey()));
        Assert.False(lic.ValidateKey(ListedKey.ToUpper()));
        Assert.False(lic.ValidateKey(ListedKey + " "));
        Assert.True(lic.ValidateKey(ListedKey));
    }
}
