/*
 * Keeps the application's licensing state in one shared instance. It records an install date in a
 * text file beside the executable and as a value under the application's HKEY_LOCAL_MACHINE key,
 * stores a license key in License.txt in the same folder, and checks a key against a fixed list of
 * accepted strings. CreateKey has to create the registry key before WriteDateToRegistry can store
 * values in it, and CheckForKey reports whether that key exists yet. The two file readers create
 * their file, holding the current long date, when it is missing, and return an empty string on
 * that call. File and registry errors are caught inside each method and usually shown in a message
 * box, so callers only ever see a fallback such as false or an empty string.
 */
using System;
using Microsoft.Win32;
using System.Windows.Forms;
using System.IO;
using System.Security.AccessControl;
using System.Collections;
using System.Security.Permissions;
using System.Security;

namespace Lottery_Money_Maker.Classes
{
    /// <summary>
    /// A process-wide holder for license flags, reached through GetInstance. The constructor is
    /// public, so an object built with new has its own flags, separate from the shared instance.
    /// </summary>
    public class clsLicenseKeySingleton
    {
        /// <summary>
        /// The shared instance, created lazily on the first GetInstance call and then reused for
        /// the life of the process.
        /// </summary>
        private static clsLicenseKeySingleton uniqueInstance = null;
        /// <summary>
        /// Set only by AddKey: true after a successful write of License.txt, false after a failed
        /// one. It starts false, so it reads false until AddKey has run in this process.
        /// </summary>
        private bool m_KeyIsValid = false;
        /// <summary>
        /// Plain flags that other code sets and reads through the properties below; no method in
        /// this class reads or changes them itself.
        /// </summary>
        private bool m_KeySet = false;
        private bool m_RegCanceled = false;

        public clsLicenseKeySingleton()
        {
        }

        /// <summary>
        /// Returns the same object on every call after the first. The null check and the assignment
        /// are not locked, so the one-instance guarantee holds only when the first call is made
        /// from a single thread.
        /// </summary>
        public static clsLicenseKeySingleton GetInstance()
        {
            if (uniqueInstance == null)
            {
                uniqueInstance = new clsLicenseKeySingleton();
            }
            return uniqueInstance;
        }

        /// <summary>
        /// Read-only from outside; the only way to change it is through AddKey.
        /// </summary>
        public bool KeyIsValid
        {
            get { return m_KeyIsValid; }
        }

        public bool KeySet
        {
            get { return m_KeySet; }
            set { m_KeySet = value; }
        }

        public bool RegCanceled
        {
            get { return m_RegCanceled; }
            set { m_RegCanceled = value; }
        }

        /// <summary>
        /// Returns true when the application's key exists under HKEY_LOCAL_MACHINE, and false when
        /// it is absent or when opening it throws. The key is opened only to test that it exists
        /// and is closed straight away.
        /// </summary>
        public bool CheckForKey()
        {
            try
            {
                // OpenSubKey without a writable flag opens the key read-only. It returns null
                // rather than throwing when the key does not exist, which is why the missing-key
                // case is a null test and not a catch.
                RegistryKey RegKey = Registry.LocalMachine.OpenSubKey("Software\\Syrevik\\Lottery");
                if (RegKey == null)
                {
                    return false;
                }

                // Closing releases the handle at once, so no handle stays open after the check.
                RegKey.Close();
                RegKey = null;
                return true;
            }
            catch (SecurityException ex)
            {
                // MessageBox.Show takes the body text first and the caption second, so the
                // exception's Source is shown as the text and its Message as the title. The same
                // argument order is used in every catch below.
                MessageBox.Show(ex.Source, ex.Message);
                return false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Source, ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Creates the application's key under HKEY_LOCAL_MACHINE\SOFTWARE with an access list for
        /// the current user. The parent is opened writable, which needs administrative rights;
        /// without them the inner catch reports the failure and no key is made. CreateSubKey opens
        /// the key if it already exists, so calling this more than once still leaves a single key.
        /// </summary>
        public void CreateKey()
        {
            try
            {
                string securityIdentifier = Environment.UserDomainName + "\\" + Environment.UserName;
                RegistrySecurity regSec = new RegistrySecurity();
                try
                {
                    // The first rule lets the user read and set values, create and list subkeys,
                    // receive change notifications and read the key's permissions.
                    // InheritanceFlags.None means the rule applies only to this key and does not
                    // pass down to subkeys.
                    regSec.AddAccessRule(new RegistryAccessRule(securityIdentifier,
                                            RegistryRights.QueryValues | RegistryRights.SetValue | RegistryRights.CreateSubKey |
                                            RegistryRights.EnumerateSubKeys | RegistryRights.Notify | RegistryRights.ReadPermissions,
                                            InheritanceFlags.None,
                                            PropagationFlags.None,
                                            AccessControlType.Allow));
                    // The second rule adds the right to delete the key and to change its
                    // permissions, so the same user can later edit or remove the access list.
                    regSec.AddAccessRule(new RegistryAccessRule(securityIdentifier,
                                            RegistryRights.Delete | RegistryRights.ChangePermissions,
                                            InheritanceFlags.None,
                                            PropagationFlags.None,
                                            AccessControlType.Allow));
                }
                catch (System.Security.Principal.IdentityNotMappedException)
                {
                    // The account has no SID here (as under Mono), so the key is created without
                    // the access list.
                }

                RegistryKey regParent = null;
                try
                {
                    // The second argument, true, asks for a writable handle. It is needed because
                    // creating a subkey requires write access to the parent.
                    regParent = Registry.LocalMachine.OpenSubKey(@"SOFTWARE", true);
                    // The relative path creates both levels in one call when they are missing. The
                    // security object is applied to the key this call creates.
                    regParent.CreateSubKey(@"Syrevik\Lottery", RegistryKeyPermissionCheck.Default, regSec);
                    if (regParent != null)
                    {
                        regParent.Close();
                        regParent = null;
                    }
                }
                catch (Exception ex)
                {
                    // Registry failures while opening or creating are reported here. The outer
                    // catch takes errors raised while the access rules are being built, other than
                    // the unmapped-identity case handled above.
                    MessageBox.Show("Unable to create security settings.", ex.Message);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Unable to create security settings.", ex.Message);
            }
        }

        /// <summary>
        /// Returns the first line of License.txt, which is where AddKey stores the key. When the
        /// file is missing it creates the file with the current long date and returns an empty
        /// string, so a later call returns that date line until AddKey overwrites the file.
        /// </summary>
        public string ReadKey()
        {
            try
            {
                // Keeps everything before the last directory separator to get the executable's folder. For
                // example, "C:\Apps\lmm.exe" becomes "C:\Apps", and the result here is
                // "C:\Apps\License.txt". The file therefore lives in the install folder, which
                // must be writable.
                string appPath = Application.ExecutablePath;
                // If the path held no separator, index would be -1 and Substring would throw
                // ArgumentOutOfRangeException, which the general catch reports before returning an
                // empty string.
                int index = appPath.LastIndexOf(Path.DirectorySeparatorChar);
                appPath = appPath.Substring(0, index);

                appPath += "\\License.txt";

                if (File.Exists(appPath) == true)
                {
                    StreamReader sr = File.OpenText(appPath);
                    string strKey = null;
                    // ReadLine returns null when the file is empty, so the caller can receive null
                    // as well as an empty string.
                    strKey = sr.ReadLine();
                    sr.Close();
                    return strKey;
                }
                else
                {
                    // The StreamWriter constructor creates the file, or truncates it if it exists.
                    // The date it writes comes from ToLongDateString, so its text follows the
                    // current culture.
                    StreamWriter sw = new StreamWriter(appPath);
                    string strLicense = DateTime.Now.ToLongDateString();
                    sw.WriteLine(strLicense);
                    sw.Close();
                    return "";
                }
            }
            catch (FileNotFoundException ex)
            {
                // This covers a file that disappears between the Exists check and the open. It
                // returns an empty string silently, with no message box.
                return "";
            }
            catch (SecurityException ex)
            {
                MessageBox.Show(ex.Source, ex.Message);
                return "";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Source, ex.Message);
                return "";
            }
        }

        /// <summary>
        /// Overwrites License.txt with the given value as its only line. KeyIsValid then reflects
        /// only whether the write succeeded: nothing in this method compares the value against
        /// ValidateKey.
        /// </summary>
        public void AddKey(string strKeyVal)
        {
            try
            {
                string appPath = Application.ExecutablePath;
                int index = appPath.LastIndexOf(Path.DirectorySeparatorChar);
                appPath = appPath.Substring(0, index);

                appPath += "\\License.txt";

                // The existing contents are truncated, so any earlier key or date line is replaced
                // rather than appended to.
                StreamWriter sw = new StreamWriter(appPath);
                sw.WriteLine(strKeyVal);
                sw.Close();
                // This runs only after Close has returned, so a write or flush failure leaves the
                // flag false through the catches below.
                m_KeyIsValid = true;
            }
            catch (SecurityException ex)
            {
                MessageBox.Show(ex.Source, ex.Message);
                m_KeyIsValid = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Source, ex.Message);
                m_KeyIsValid = false;
            }
        }

        /// <summary>
        /// Writes the current long date to LicenseDate.txt, replacing anything already in the file,
        /// and returns the same string. If the write fails it returns an empty string, which lets
        /// the caller tell that nothing was recorded.
        /// </summary>
        public string WriteDateToFile()
        {
            try
            {
                string appPath = Application.ExecutablePath;
                int index = appPath.LastIndexOf(Path.DirectorySeparatorChar);
                appPath = appPath.Substring(0, index);

                appPath += "\\LicenseDate.txt";

                // The date is built once and used for both the file and the return value, so the
                // two always match.
                string strDate = DateTime.Now.ToLongDateString();

                StreamWriter sw = new StreamWriter(appPath);
                sw.WriteLine(strDate);
                sw.Close();
                return strDate;
            }
            catch (SecurityException ex)
            {
                MessageBox.Show(ex.Source, ex.Message);
                return "";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Source, ex.Message);
                return "";
            }
        }

        /// <summary>
        /// Stores the given date as the string value "Date" and stores "0" as the value "Lic" under
        /// the application's key. The key must already exist, from CreateKey; otherwise the open
        /// finds nothing and the write ends in the general catch with a message box.
        /// </summary>
        public void WriteDateToRegistry(string strDate)
        {
            try
            {
                RegistryKey regKey;
                
                // This string is used only as the argument to clsRegistryPermissions.CanWriteKey.
                // The key is actually opened with its own literal path below.
                string strKey = "SOFTWARE\\\\Syrevik\\\\Lottery";
                RegistryPermissionAccess enumAccess = RegistryPermissionAccess.NoAccess;
                enumAccess = RegistryPermissionAccess.Write;

                // Both branches open the key writable and perform the same two writes, so the
                // values stored do not depend on the result of this check.
                if (clsRegistryPermissions.CanWriteKey(enumAccess, strKey) == true)
                {
                    regKey = Registry.LocalMachine.OpenSubKey("Software\\Syrevik\\Lottery", true);
                    // SetValue with a string stores a registry string value. It replaces any
                    // earlier Date, so only the most recent date is kept.
                    regKey.SetValue("Date", strDate);
                    // "Lic" is written as the string "0", not as a number, every time the date is
                    // written.
                    regKey.SetValue("Lic", "0");
                    regKey.Close();
                    regKey = null;
                }
                else
                {
                    string securityIdentifier = Environment.UserDomainName + "\\" + Environment.UserName;
                    RegistrySecurity regSec = new RegistrySecurity();
                    regSec.AddAccessRule(new RegistryAccessRule(securityIdentifier,
                                            RegistryRights.SetValue | RegistryRights.CreateSubKey |
                                            RegistryRights.ReadPermissions | RegistryRights.ChangePermissions,
                                            InheritanceFlags.None,
                                            PropagationFlags.None,
                                            AccessControlType.Allow));
                    regKey = Registry.LocalMachine.OpenSubKey("Software\\Syrevik\\Lottery", true);
                    regKey.SetValue("Date", strDate);
                    regKey.SetValue("Lic", "0");
                    regKey.Close();
                    regKey = null;
                }
            }
            catch (SecurityException ex)
            {
                MessageBox.Show(ex.Source, ex.Message);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Source, ex.Message);
            }
        }

        /// <summary>
        /// Returns the first line of LicenseDate.txt. On the first call, when the file is missing,
        /// it creates the file with today's long date and returns an empty string, so the date
        /// recorded is the one from that first call and a second call returns it.
        /// </summary>
        public string ReadFromFile()
        {
            try
            {
                string appPath = Application.ExecutablePath;
                int index = appPath.LastIndexOf(Path.DirectorySeparatorChar);
                appPath = appPath.Substring(0, index);

                appPath += "\\LicenseDate.txt";

                // The same folder rule as ReadKey applies here, with LicenseDate.txt as the file
                // name. For example, an executable at "C:\Apps\lmm.exe" gives
                // "C:\Apps\LicenseDate.txt".
                if (File.Exists(appPath) == true)
                {
                    StreamReader sr = File.OpenText(appPath);
                    string strDate = null;
                    // ReadLine gives null for an empty file, so callers may see null here as well
                    // as an empty string.
                    strDate = sr.ReadLine();
                    sr.Close();
                    return strDate;
                }
                else
                {
                    // The file is created only when it is absent. An existing date is never
                    // overwritten by this method; only WriteDateToFile replaces it.
                    StreamWriter sw = new StreamWriter(appPath);
                    string sdf = DateTime.Now.ToLongDateString();
                    sw.WriteLine(sdf);
                    sw.Close();
                    return "";
                }
            }
            catch (FileNotFoundException ex)
            {
                return "";
            }
            catch (SecurityException ex)
            {
                MessageBox.Show(ex.Source, ex.Message);
                return "";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Source, ex.Message);
                return "";
            }
        }

        /// <summary>
        /// Returns the "Date" value from the application's key as a string. It returns an empty
        /// string when the value is absent, and also when an error occurs, in which case a message
        /// is shown first.
        /// </summary>
        public string ReadFromRegistry()
        {
            RegistryKey regKey;
            string strDate = "";

            try
            {
                string strKey = "SOFTWARE\\\\Syrevik\\\\Lottery";
                RegistryPermissionAccess enumAccess = RegistryPermissionAccess.NoAccess;
                enumAccess = RegistryPermissionAccess.Read;

                // Both branches open the key read-only and read Date in the same way, so the
                // result does not depend on the outcome of CanReadKey.
                if (clsRegistryPermissions.CanReadKey(enumAccess, strKey) == true)
                {
                    regKey = Registry.LocalMachine.OpenSubKey("Software\\Syrevik\\Lottery");

                    // GetValue returns null for a missing value, and that case leaves strDate at
                    // its initial empty string. The value is fetched a second time for the
                    // conversion.
                    if (regKey.GetValue("Date") != null)
                    {
                        strDate = Convert.ToString(regKey.GetValue("Date"));
                    }

                    regKey.Close();
                    regKey = null;

                    return strDate;
                }
                else
                {
                    string securityIdentifier = Environment.UserDomainName + "\\" + Environment.UserName;
                    RegistrySecurity regSec = new RegistrySecurity();
                    regSec.AddAccessRule(new RegistryAccessRule(securityIdentifier,
                                            RegistryRights.SetValue | RegistryRights.CreateSubKey |
                                            RegistryRights.ReadPermissions | RegistryRights.ChangePermissions,
                                            InheritanceFlags.None,
                                            PropagationFlags.None,
                                            AccessControlType.Allow));
                    regKey = Registry.LocalMachine.OpenSubKey("Software\\Syrevik\\Lottery");

                    if (regKey.GetValue("Date") != null)
                    {
                        strDate = Convert.ToString(regKey.GetValue("Date"));
                    }

                    regKey.Close();
                    regKey = null;

                    return strDate;
                }
            }
            catch (SecurityException ex)
            {
                MessageBox.Show(ex.Source, ex.Message);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Source, ex.Message);
            }
            // This line is reached only after an exception. strDate then still holds an empty
            // string, because every assignment to it that could succeed is followed by a return
            // inside the try.
            return strDate;
        }

        /// <summary>
        /// Returns true only when the argument equals one entry of the fixed list.
        /// ArrayList.Contains uses string equality, so the match is exact and case-sensitive: a key
        /// that differs in letter case, or has surrounding spaces, fails. A null argument returns
        /// false.
        /// </summary>
        public bool ValidateKey(string strKey)
        {
            bool blnMatch = false;

            // The list is rebuilt from the literals on every call, and no copy is kept between
            // calls.
            ArrayList serialList = new ArrayList();
            serialList.Add("q15D56E28S55");
            serialList.Add("u58B76D97R55");
            serialList.Add("g83H69D4P55B");
            serialList.Add("m0U1A6Q3W100");
            serialList.Add("a95X35R17C48");
            serialList.Add("i100A23G4F63");
            serialList.Add("g58P67E32E3F");
            serialList.Add("i104L58X87D1");
            serialList.Add("u80H36N86G95");
            serialList.Add("d63F68M76C87");
            serialList.Add("w50J49T71Y38");
            serialList.Add("h62A96K73Q10");
            serialList.Add("q10D90H105I0");
            serialList.Add("k21T59N72k70");
            serialList.Add("k17O43A102L3");
            serialList.Add("m35B11W67W61");
            serialList.Add("h58B0Q10N84N");
            serialList.Add("v20R104U87L9");
            serialList.Add("m104A59Q34D2");
            serialList.Add("x95Y34F44U94");
            serialList.Add("j15C11M55I50");
            serialList.Add("s65L98K88C51");
            serialList.Add("q29E52B13E24");
            serialList.Add("w93B13Y32D29");
            serialList.Add("x31O11W92L86");
            serialList.Add("s52E15Y51F44");
            serialList.Add("m104Y28Q67V6");
            serialList.Add("s63E80Y18J51");
            serialList.Add("p18p95K2O102");
            serialList.Add("k8U81W72X84B");
            serialList.Add("a77S78Y58R87");
            serialList.Add("v56v103O11B8");
            serialList.Add("q16R71P75C75");
            serialList.Add("y56M72L107G2");
            serialList.Add("b4F38C76E90Y");
            serialList.Add("n57W4Y70U71R");
            serialList.Add("t53J78D84W26");
            serialList.Add("n60Q1K63B50Q");
            serialList.Add("o7C69Q85H101");
            serialList.Add("n54U52B31D10");
            serialList.Add("n82W79Q84J21");
            serialList.Add("n0O62U97T65S");
            serialList.Add("k102D73B0V3F");
            serialList.Add("w94T27E59Q97");
            serialList.Add("u21I85F50T91");
            serialList.Add("y73V100M82K2");
            serialList.Add("b45E100b46N3");
            serialList.Add("p106F36J13G7");
            serialList.Add("y20D81G94T19");
            serialList.Add("j40O11S0I53A");
            serialList.Add("d47X100S22F7");
            serialList.Add("r10r35D62K24");
            serialList.Add("F15j37b23y41");
            serialList.Add("B27m20j28v15");
            serialList.Add("B15j104p52q9");
            serialList.Add("A28t17o94t10");
            serialList.Add("O13w14O16a51");
            serialList.Add("N103l85u26f7");
            serialList.Add("L47e50L106g9");
            serialList.Add("Y10j4o0j34c2");
            serialList.Add("Y32j67d104g4");
            serialList.Add("B85i21f1x24a");
            serialList.Add("L32c82f74L71");
            serialList.Add("C45k106a100e");
            serialList.Add("T23o104o3f46");
            serialList.Add("G2d77G34i25x");
            serialList.Add("T18u80p93o58");
            serialList.Add("V15u107q84p5");
            serialList.Add("D57c7i26s102");
            serialList.Add("U86w66c34c86");
            serialList.Add("T45b92m46T8y");
            serialList.Add("Y87i60x32x75");
            serialList.Add("D57c65o52m3t");
            serialList.Add("T1T1o43y90k7");
            serialList.Add("P50s82i73y10");
            serialList.Add("K53p53h98o17");
            serialList.Add("I52q32I49t91");
            serialList.Add("N57x36m45p95");
            serialList.Add("S107m93n8m5S");
            serialList.Add("V99a58e66s97");
            serialList.Add("F60e46r68F94");
            serialList.Add("C9n28v79s94i");
            serialList.Add("F96w74a41e46");
            serialList.Add("Q80b15h96j33");
            serialList.Add("Q23h68n81w10");
            serialList.Add("H29f82o34b9p");
            serialList.Add("S72t97f104g6");
            serialList.Add("G88c89h57i76");
            serialList.Add("R98c9x22e79g");
            serialList.Add("B106t78r82l7");
            serialList.Add("O12b82w104t1");
            serialList.Add("V20s92V67d66");
            serialList.Add("F17g63v11x70");
            serialList.Add("D83g33D90c10");
            serialList.Add("Q85p90d19n82");
            serialList.Add("P68e83f85w7e");
            serialList.Add("Y81j93m29f8d");
            serialList.Add("B61y46g95r10");
            serialList.Add("I79b76s22a87");
            serialList.Add("U2m44y96g74o");
            serialList.Add("T100h91g21o2");
            serialList.Add("Y103p1b92l20");
            serialList.Add("D43m10g85c52");
            serialList.Add("Q107x91h106y");
            serialList.Add("Q33n44f48p42");
            serialList.Add("T76j84e60v56");
            serialList.Add("Y7f18j30p14Y");
            serialList.Add("C76b24g7p11x");
            serialList.Add("G42b3p58i78a");
            serialList.Add("T14f105g61r3");
            serialList.Add("E9d42E103p22");
            serialList.Add("A16j100x84v3");
            serialList.Add("O72v101m98d1");
            serialList.Add("N24x74a45l0b");
            serialList.Add("M99t37y51s28");
            serialList.Add("E55c103j96p4");
            serialList.Add("L19e64d65t56");
            serialList.Add("I44g31j53f68");
            serialList.Add("E87a55i45v43");
            serialList.Add("S80d61S61v89");
            serialList.Add("N6t41y89f48s");
            serialList.Add("F2F19n85v22p");
            serialList.Add("K76t39a58d10");
            serialList.Add("N12y75s71c57");
            serialList.Add("T97o43s61q45");
            serialList.Add("J94d16p62r70");
            serialList.Add("V82m78s54h81");
            serialList.Add("U100o101f71i");
            serialList.Add("N36f56r49N50");
            serialList.Add("G79x41n5f99c");
            serialList.Add("P59h80j49a64");
            serialList.Add("N73u38h99b21");
            serialList.Add("W52b8i41v1r1");
            serialList.Add("K5e14q50t11i");
            serialList.Add("M100h56g102x");
            serialList.Add("F78d73r63r58");
            serialList.Add("J3q16n88m107");
            serialList.Add("G104r71t41t7");
            serialList.Add("G24j19h49j84");
            serialList.Add("C3u50q18x105");
            serialList.Add("K60l31f49g72");
            serialList.Add("H107w51w51d7");
            serialList.Add("j99F82G43P83");
            serialList.Add("e27M79S101H1");
            serialList.Add("y80B12T50K40");
            serialList.Add("b85U67b0P73W");
            serialList.Add("f75T86V36R20");
            serialList.Add("k56V105P69E7");
            serialList.Add("k34W97F89C22");
            serialList.Add("b61K55V57Y1A");
            serialList.Add("a105X83O51X5");
            serialList.Add("v51M24W3C62L");
            serialList.Add("v23v6F19L83N");
            serialList.Add("x80H7Q7D5N63");
            serialList.Add("m97D23Q34U44");
            serialList.Add("v95H43B107E7");
            serialList.Add("p99Y49S22O66");
            serialList.Add("l36O40E82G10");
            serialList.Add("p76O52p96B29");
            serialList.Add("n35S97X56T87");
            serialList.Add("n85H17I66T42");
            serialList.Add("c75G8L70T2Y2");
            serialList.Add("e93K54G102C6");
            serialList.Add("s82Y7D32C7G6");
            serialList.Add("l74U95R53K10");
            serialList.Add("d29U105K87T1");
            serialList.Add("i75O56K92W16");
            serialList.Add("p65Q93W85M92");
            serialList.Add("k0R74k39Q40C");
            serialList.Add("i11J104i99N7");
            serialList.Add("f63J66R21J65");
            serialList.Add("l42U60D56U71");
            serialList.Add("f50P15I87S93");
            serialList.Add("f3Q77G43A38N");
            serialList.Add("k82U81I97L97");
            serialList.Add("j3O1E104I58D");
            serialList.Add("h93U102W104U");
            serialList.Add("t10Y1W5J41K2");
            serialList.Add("s105F34U92Q2");
            serialList.Add("t3D1X81Q1t50");
            serialList.Add("y93N101W28T3");
            serialList.Add("j29L28G91N10");
            serialList.Add("f66G6S71H20K");
            serialList.Add("b60U65C5U64K");
            serialList.Add("u29L102W52K1");
            serialList.Add("i76i76N29S58");
            serialList.Add("t30O23H40S41");
            serialList.Add("g29g42D62Y31");
            serialList.Add("p24Q107R10L5");
            serialList.Add("f91J53X24I80");
            serialList.Add("d51N99Q73P48");
            serialList.Add("s62N33J72L10");
            serialList.Add("w53A38R8X83M");
            serialList.Add("d79A27I76U10");
            serialList.Add("g93C45J78A84");
            serialList.Add("m100V0E42B15");
            serialList.Add("d15M2X49C13H");
            serialList.Add("o80I25E73E16");
            serialList.Add("a49E87L31O15");
            serialList.Add("v28C92v61U45");
            serialList.Add("w54T75H12Q50");
            serialList.Add("c62I47M106c9");
            serialList.Add("k74F62C93k68");
            serialList.Add("v75U99J9Y65L");
            serialList.Add("t5P42B106L54");
            serialList.Add("h57M46Y23V48");
            serialList.Add("b73Y52E82I66");
            serialList.Add("l85Y77K18C98");
            serialList.Add("y94V59F3T14V");
            serialList.Add("y67X89P10J46");
            serialList.Add("i53C28E101Y7");
            serialList.Add("m21K49U60I10");
            serialList.Add("r73H78H37I71");
            serialList.Add("i80Y93J37C48");
            serialList.Add("c66I54I20G32");
            serialList.Add("q23A64G80H10");
            serialList.Add("n51C7W57D37E");
            serialList.Add("e97I31N86W46");
            serialList.Add("k3G0C96E1U89");
            serialList.Add("b29I35Y94M19");
            serialList.Add("p17M38X20D21");
            serialList.Add("b94D65F81T95");
            serialList.Add("y6M68U9B36H9");
            serialList.Add("m99E35F44L60");
            serialList.Add("r35C96H34A83");
            serialList.Add("y79C76R30H36");
            serialList.Add("g66Q15H32Y10");
            serialList.Add("l95C8C56D88E");
            serialList.Add("t50W21U98H4A");
            serialList.Add("t9I49F25J77E");
            serialList.Add("v72N62J20T84");
            serialList.Add("c11D54W57L20");
            serialList.Add("n31V49I26U71");
            serialList.Add("p31E4L4I93K6");
            serialList.Add("q40E34N12H29");
            serialList.Add("j98L33R8B55I");
            serialList.Add("s69Q77G50A47");
            serialList.Add("g60E73U45H58");
            serialList.Add("c33V94D47W66");
            serialList.Add("b86L53S95H57");
            serialList.Add("h9T68h14V63P");
            serialList.Add("a70H48a55E54");
            serialList.Add("c83E104T27R1");
            serialList.Add("r1G82G97J99V");
            serialList.Add("k80E31X90O94");
            serialList.Add("o22Q19X29G13");
            serialList.Add("d84W35T64Q15");
            serialList.Add("S83k60f36l64");
            serialList.Add("N16u85h57s83");
            serialList.Add("T20m48T94y49");
            serialList.Add("G102n25u104d");
            serialList.Add("U78h9o76j45v");
            serialList.Add("H2g18H6s45v9");
            serialList.Add("M9M93j77b73a");
            serialList.Add("A62q6w34f14f");
            serialList.Add("L47L35e33L97");
            serialList.Add("R92R67n65k43");
            serialList.Add("Y37w64g52a61");
            serialList.Add("R46y79m51y49");
            serialList.Add("K25j65o12j72");
            serialList.Add("H3v43a42p3d8");
            serialList.Add("X59a14d57y25");
            serialList.Add("G90G20m87p2x");
            serialList.Add("I62g7o40v11x");
            serialList.Add("Y7x93h36x105");
            serialList.Add("I61c88q15y18");
            serialList.Add("V10c17p31i45");
            serialList.Add("O103k78r94b5");
            serialList.Add("N62q29t12e10");
            serialList.Add("D51h85c64q56");
            serialList.Add("X104p46m62q8");
            serialList.Add("I51l18f20u28");
            serialList.Add("D19t15u45v31");
            serialList.Add("B1k7v4m103f5");
            serialList.Add("T72s81u51k43");
            serialList.Add("K22q103y100v");
            serialList.Add("D49l2f36w25x");
            serialList.Add("A8l91h7p87v3");
            serialList.Add("F45s52x34t93");
            serialList.Add("G100w54a26w5");
            serialList.Add("C37u95s48b34");
            serialList.Add("P21x71u3e59b");
            serialList.Add("D92b39s82p6t");
            serialList.Add("R27k11f105w8");
            serialList.Add("U85b24x58i10");
            serialList.Add("V72j60g37m47");
            serialList.Add("M9h27t41k31s");
            serialList.Add("Q100l36Q95o5");
            serialList.Add("U15v98w74l7f");
            serialList.Add("O83O25s31d13");
            serialList.Add("I88u46a90v23");
            serialList.Add("G51h76p60k89");
            serialList.Add("R3k22m82b23a");
            serialList.Add("J59w25b60t85");
            serialList.Add("S20w92i82q30");
            serialList.Add("D94f72m75k89");
            serialList.Add("M51u18n102u8");
            serialList.Add("X24p41X9t79m");
            serialList.Add("X16q39u55u27");
            serialList.Add("R19R57u95v10");
            serialList.Add("Y9w23a88t17e");
            serialList.Add("B0d101l91r74");
            serialList.Add("L56f82r79s10");
            serialList.Add("H16d75j43u86");
            serialList.Add("O31i84s39g83");
            serialList.Add("Y17o12d20u37");
            serialList.Add("A86d13u105y8");
            serialList.Add("H75p74n2s56k");
            serialList.Add("B78n44o97g56");
            serialList.Add("N21c68y79g86");
            serialList.Add("A101o102i28r");
            serialList.Add("H71g50b0p9v6");
            serialList.Add("B95a86j87u61");
            serialList.Add("O32j83x77p76");
            serialList.Add("F23w70d51m63");
            serialList.Add("B45k106g60l8");
            serialList.Add("J10t80c50c75");
            serialList.Add("I21c106a25b5");
            serialList.Add("M40p10b67h53");
            serialList.Add("V49p66c84l49");
            serialList.Add("E15i32y3s33b");
            serialList.Add("S77a92u46l15");
            serialList.Add("Q41m38n78Q11");
            serialList.Add("L47h47L34n10");
            serialList.Add("R105h67w56m2");
            serialList.Add("M91y94p16q26");
            serialList.Add("R11u103m2c67");
            serialList.Add("O74v77m103d1");
            serialList.Add("J94d58d72a62");
            serialList.Add("W73n35x80v59");
            serialList.Add("Y89e67f40s29");
            serialList.Add("H26p95x27o10");
            serialList.Add("X62u48i10y51");
            serialList.Add("M77M103j99g9");
            serialList.Add("S97x36c85j45");
            serialList.Add("Y31c53s42e13");
            serialList.Add("T43x44f29f83");
            serialList.Add("S11j39e6i100");
            serialList.Add("U70e39a23r19");
            serialList.Add("X74b40f91e81");
            serialList.Add("U32m14a26j46");
            serialList.Add("N31f71b53r18");
            serialList.Add("O21e15j31y78");
            serialList.Add("F91s20n74o10");
            serialList.Add("S12u28m17u60");
            serialList.Add("M11M103f92p2");
            serialList.Add("P41c87a7a22y");
            serialList.Add("D36o13b100m2");
            serialList.Add("E96q99b105s9");
            serialList.Add("N94i8i36a1j6");
            serialList.Add("C39a0k83l69C");
            serialList.Add("I106l3n62p3b");
            serialList.Add("Y52r48e101g1");
            serialList.Add("B75s67v44l38");
            serialList.Add("F59b88v68k51");
            serialList.Add("M107o93c26d9");
            serialList.Add("N25y7p36i17w");
            serialList.Add("U30y88h101i1");
            serialList.Add("E74q36h75a60");
            serialList.Add("D0n103n47y20");
            serialList.Add("J49t16u54f72");
            serialList.Add("H45j44b28e17");
            serialList.Add("T51v77s103g1");
            serialList.Add("R75j98n8u82e");
            serialList.Add("J14c84n53t91");
            serialList.Add("O74p0p81v77g");
            serialList.Add("W66g100t50j3");
            serialList.Add("V57p41o83p16");
            serialList.Add("N0h14p2x80w1");
            serialList.Add("J1h66r83k53s");
            serialList.Add("K30m84K79w33");
            serialList.Add("N0e34d43i71b");
            serialList.Add("I102x30f19g2");
            serialList.Add("M53o69r28g69");
            serialList.Add("J86r63i40k77");
            serialList.Add("Q71e21t11o95");
            serialList.Add("J55m84a53b42");
            serialList.Add("H19s30v78i97");
            serialList.Add("I12b46c70r77");
            serialList.Add("A11s49j27u73");
            serialList.Add("I49t76h23p66");
            serialList.Add("F65o30F76i10");
            serialList.Add("S107o54d76i6");
            serialList.Add("K19y49s105h4");
            serialList.Add("X107c1e53c32");
            serialList.Add("Q3a63u57i80d");
            serialList.Add("R37u56t80w83");
            serialList.Add("W64c62x35o90");
            serialList.Add("S86h40y50b69");
            serialList.Add("J49c66k38k86");
            serialList.Add("W90v49b101a7");
            serialList.Add("Q37i45m57f66");
            serialList.Add("A104d39i55n2");
            serialList.Add("C62v38p75u34");
            serialList.Add("W61j90n1i44W");
            serialList.Add("C65r24b38y12");
            serialList.Add("W20r69h101o2");
            serialList.Add("R69j24c82h68");
            serialList.Add("Q5i47a100r36");
            serialList.Add("I5c47y24s88w");

            // Contains scans the list in order, comparing each entry until it finds a match, so a
            // rejected key is compared against every entry.
            if (serialList.Contains(strKey))
            {
                blnMatch = true;
            }
            else
            {
                blnMatch = false;
            }

            return blnMatch;
        }

        /// <summary>
        /// Opens the application's key read-only and keeps no reference to the handle. Any
        /// exception from the open is shown in a message box; a missing key yields null and no
        /// message.
        /// </summary>
        public void OpenKey()
        {
            try
            {
                RegistryKey regKey = Registry.LocalMachine.OpenSubKey("Software\\Syrevik\\Lottery");
            }
            catch (SecurityException ex)
            {
                MessageBox.Show(ex.Source, ex.Message);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Source, ex.Message);
            }
        }

        /// <summary>
        /// Closes the shared HKEY_LOCAL_MACHINE root object that the other methods open their
        /// subkeys from. Any exception raised while closing is shown in a message box rather than
        /// thrown.
        /// </summary>
        public void CloseKey()
        {
            try
            {
                Registry.LocalMachine.Close();
            }
            catch (SecurityException ex)
            {
                MessageBox.Show(ex.Source, ex.Message);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Source, ex.Message);
            }
        }
    }
}
