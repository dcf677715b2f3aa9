/*
 * Holds the application's settings and device list in static fields that every NoticeTime instance
 * shares, and moves them to and from XML files in the startup folder. getnuminit reads
 * heightsave.xml into the fields and derives the sit/stand midpoint, and updatexml writes the
 * fields back into the nodes that file already has. getbleinit rebuilds blehst and bleconnectnum
 * from Bleconnect.xml. updatebleinit numbers its new entry from bleconnectnum, so getbleinit has
 * to run first for the count and element names to match the file. getversioninit reads the
 * installed version from UpdateList.xml, and the instance events let forms subscribe to desk
 * changes.
 */
using System;
using System.Xml;
using System.Windows.Forms;
using System.Collections;

namespace EldaRen
{
    /// <summary>
    /// Only the events and the instance methods need an object; all stored data is static, so a
    /// value set through one instance or by a static method is seen everywhere.
    /// </summary>
    public class NoticeTime
    {
        /// <summary>
        /// Handlers receive a DateTime and an int; the signature matches the static dividetime
        /// field.
        /// </summary>
        public delegate void NoticeTimeEvent(DateTime dt1,int dividetime);
        public event NoticeTimeEvent NoticeTimed;
        // 【1】定义委托，name委托的名字
        public delegate void HeightChangeEvent(string height);
        // 【2】声明事件，委托类型  事件变量名，事件变量名是委托类型的变量，可以代替委托类型
        public event HeightChangeEvent HeightChanged;

        /// <summary>
        /// Carries a single string; deskstatuschange passes its argument through unchanged.
        /// </summary>
        public delegate void DeskStatusEvent(string height);

        /// <summary>
        /// Raised only by deskstatuschange, which invokes it without a null check, so a handler
        /// must be attached before that method is called.
        /// </summary>
        public event DeskStatusEvent DeskStatusChanged;

        public static DateTime StartTime = new DateTime();
        public static DateTime DelayTime = new DateTime();

        public static DateTime DelayStartTime;
        /// <summary>
        /// Not read from or written to any file here.
        /// </summary>
        public static double dividepos=0;
        /// <summary>
        /// Loaded from the noticedividetime node and saved back by updatexml. It is parsed as an
        /// int, so a non-integer value in the file leaves the previous value in place.
        /// </summary>
        public static int dividetime = 0;
        /// <summary>
        /// Loaded from noticedelaytime and saved back, with the same int parsing as dividetime.
        /// </summary>
        public static int delaytime = 0;

        /// <summary>
        /// Persisted under the node name noticeaction, not under its own name.
        /// </summary>
        public static bool isNotice = true;

        /// <summary>
        /// Persisted under noticemode as the text True or False.
        /// </summary>
        public static bool noticemode = true;

        /// <summary>
        /// Not persisted; it always starts as false when the program starts.
        /// </summary>
        public static bool functionopen =false;

        /// <summary>
        /// Neither desk position is read from or saved to heightsave.xml here.
        /// </summary>
        public static double deskhighpos = 0.0;
        public static double desklowpos = 0.0;
        public static bool isstand = false;
        /// <summary>
        /// Persisted under height, but updatexml writes it only when it lies between 140 and 210
        /// inclusive. Otherwise the file keeps its old value.
        /// </summary>
        public static double customerheight = 0.0;
        /// <summary>
        /// Persisted under sitheight and used with customerstandheight to derive
        /// customerdivideheight.
        /// </summary>
        public static double customersitheight = 0.0;
        public static double customerstandheight = 0.0;

        /// <summary>
        /// Not stored in the file. getnuminit recomputes it as the midpoint of sit and stand
        /// heights rounded to 2 decimals, so 72 and 110.5 give 91.25.
        /// </summary>
        public static double customerdivideheight = 0.0;

        public static bool iscustomedlang = false;

        /// <summary>
        /// Starts as null and is set only from a non-empty macaddress node.
        /// </summary>
        public static string macaddress;

        public static string macname;

        public static bool ispoint = false;

        public static bool isnovice = true;

        /// <summary>
        /// cuslang, cuslangtext, cusrun and cuschloe start as null. If one is still null at save
        /// time, its ToString call throws inside the per-node try in updatexml, and that node keeps
        /// its file text.
        /// </summary>
        public static string cuslang;

        public static string cuslangtext;

        public static string cusrun;

        public static string cuschloe;
        /// <summary>
        /// Not loaded or saved here, unlike cuschloe.
        /// </summary>
        public static bool ischloe = false;

        /// <summary>
        /// These fourteen key strings start empty and are loaded from, and saved to, nodes of the
        /// same names. An empty node in the file leaves the in-memory value unchanged.
        /// </summary>
        public static string upfirstkey = "";
        public static string uplastkey = "";
        public static string downfirstkey = "";
        public static string downlastkey = "";
        public static string stopfirstkey = "";
        public static string stoplastkey = "";
        public static string memorypos1firstkey = "";
        public static string memorypos1lastkey = "";
        public static string memorypos2firstkey = "";
        public static string memorypos2lastkey = "";
        public static string memorypos3firstkey = "";
        public static string memorypos3lastkey = "";
        public static string memorypos4firstkey = "";
        public static string memorypos4lastkey = "";

        public static string macinputstatus = "None";
        public static string bleconnectname = "None";
        public static bool isconnect = false;

        /// <summary>
        /// Holds the entry count from the first child of main in Bleconnect.xml. getbleinit sets
        /// it, and updatebleinit reads it but does not increase it.
        /// </summary>
        public static int bleconnectnum = 0;

        /// <summary>
        /// Keys are the Name texts and values the Mac texts of the Bleconnect.xml entries.
        /// Duplicate macs are skipped on load, but a repeated name makes Hashtable.Add throw.
        /// </summary>
        public static Hashtable blehst = new Hashtable();
         /// <summary>
         /// The seven button texts are persisted under nodes of the same names, and empty file
         /// values are ignored on load.
         /// </summary>
         public static string uptext = "";
        public static string downtext = "";
        public static string stoptext = "";
        public static string memorypos1text = "";
        public static string memorypos2text = "";
        public static string memorypos3text = "";
        public static string memorypos4text = "";

        /// <summary>
        /// Set only by getversioninit.
        /// </summary>
        public static string Versionnow = "";

        /// <summary>
        /// Not persisted; distinct from cuslang and customedlang, which are loaded from the file.
        /// </summary>
        public static string customlang = "";

        /// <summary>
        /// Passes height unchanged to DeskStatusChanged subscribers; it throws if none are
        /// attached.
        /// </summary>
        public void deskstatuschange(string height)
        {
            DeskStatusChanged(height);
        }

        /// <summary>
        /// Builds a path two folders above the startup folder, ending in a separator. For
        /// C:\App\bin\Debug the split gives four parts, the loop keeps C: and App, and the result
        /// is C:\App\Resources\.
        /// </summary>
        public static string getresourcepath()
        {
            string path = string.Empty;
            string[] folders = Application.StartupPath.Split(System.IO.Path.DirectorySeparatorChar);
            // Skips the last two segments. With fewer than three segments the loop never runs, and
            // the result is just the relative Resources folder plus separator.
            for (int i = 0; i < folders.Length - 2; i++)
            {
                path = path + folders[i] + System.IO.Path.DirectorySeparatorChar;
            }
            path += "Resources" + System.IO.Path.DirectorySeparatorChar;
            return path;
        }

        /// <summary>
        /// Loads heightsave.xml into the static fields. A missing file, malformed XML or missing
        /// main root is swallowed by the outer catch, so every field keeps its previous value and
        /// customerdivideheight is not recomputed.
        /// </summary>
        public void getnuminit()
        {
            try
            {

                XmlDocument doc = new XmlDocument();
                XmlReaderSettings settings = new XmlReaderSettings();
                // Skipping comments keeps comment nodes out of root's children, so the loop sees
                // only real entries.
                settings.IgnoreComments = true;//忽略文档里面的注释

                XmlReader reader = XmlReader.Create(Application.StartupPath + "\\heightsave.xml", settings);
                doc.Load(reader);
                // SelectSingleNode returns null when the document root is not named main. The
                // foreach then throws, and the outer catch ends the load.
                XmlNode root = doc.SelectSingleNode("main");

                // Walks only the direct children of main. Unknown node names match no branch and
                // are ignored, and if a name repeats, the last one in the file wins.
                foreach (XmlNode node in root)
                {
                    // The inner try limits a parse failure to the current node. A value such as
                    // abc under noticedelaytime is skipped while later nodes still load.
                    try {
                        if (node.Name == "height")
                        {
                            if (!string.IsNullOrEmpty(node.InnerText))
                            {
                                // Parsed with the current culture, the same culture
                                // double.ToString uses when updatexml writes it back.
                                customerheight = double.Parse(node.InnerText);
                            }
                        }
                        else if (node.Name == "sitheight")
                        {
                            if (!string.IsNullOrEmpty(node.InnerText))
                            {
                                customersitheight = double.Parse(node.InnerText);
                                
                            }
                        }
                        else if (node.Name == "standheight")
                        {
                            if (!string.IsNullOrEmpty(node.InnerText))
                            {
                                customerstandheight = double.Parse(node.InnerText);
                                
                            }
                        }
                        else if (node.Name == "noticemode")
                        {
                            if (!string.IsNullOrEmpty(node.InnerText))
                            {
                                // bool.Parse accepts True or False in any letter case, which
                                // matches the text bool.ToString produces on save.
                                noticemode =bool.Parse(node.InnerText);

                            }
                        }
                        else if (node.Name == "noticeaction")
                        {
                            if (!string.IsNullOrEmpty(node.InnerText))
                            {
                                isNotice = bool.Parse(node.InnerText);

                            }
                        }
                        else if (node.Name == "noticedelaytime")
                        {
                            if (!string.IsNullOrEmpty(node.InnerText))
                            {
                                // Any text int.Parse rejects, including a decimal such as 2.5,
                                // throws and is skipped by the inner catch.
                                delaytime = int.Parse(node.InnerText);

                            }
                        }
                        else if (node.Name == "noticedividetime")
                        {
                            if (!string.IsNullOrEmpty(node.InnerText))
                            {
                                dividetime = int.Parse(node.InnerText);

                            }
                        }
                        else if (node.Name == "macaddress")
                        {
                            if (!string.IsNullOrEmpty(node.InnerText))
                            {
                               macaddress = node.InnerText;

                            }
                        }
                        else if (node.Name == "upfirstkey")
                        {
                            if (!string.IsNullOrEmpty(node.InnerText))
                            {
                                upfirstkey = node.InnerText;
                            }
                        }
                        else if (node.Name == "uplastkey")
                        {
                            if (!string.IsNullOrEmpty(node.InnerText))
                            {
                                uplastkey = node.InnerText;

                            }
                        }
                        else if (node.Name == "downfirstkey")
                        {
                            if (!string.IsNullOrEmpty(node.InnerText))
                            {
                                downfirstkey = node.InnerText;
                            }
                        }
                        else if (node.Name == "downlastkey")
                        {
                            if (!string.IsNullOrEmpty(node.InnerText))
                            {
                                downlastkey = node.InnerText;

                            }
                        }
                        else if (node.Name == "stopfirstkey")
                        {
                            if (!string.IsNullOrEmpty(node.InnerText))
                            {
                                stopfirstkey = node.InnerText;
                            }
                        }
                        else if (node.Name == "stoplastkey")
                        {
                            if (!string.IsNullOrEmpty(node.InnerText))
                            {
                                stoplastkey = node.InnerText;
                            }
                        }
                        else if (node.Name == "memorypos1firstkey")
                        {
                            if (!string.IsNullOrEmpty(node.InnerText))
                            {
                                memorypos1firstkey = node.InnerText;
                            }
                        }
                        else if (node.Name == "memorypos1lastkey")
                        {
                            if (!string.IsNullOrEmpty(node.InnerText))
                            {
                                memorypos1lastkey = node.InnerText;

                            }
                        }
                        else if (node.Name == "memorypos2firstkey")
                        {
                            if (!string.IsNullOrEmpty(node.InnerText))
                            {
                                memorypos2firstkey = node.InnerText;
                            }
                        }
                        else if (node.Name == "memorypos2lastkey")
                        {
                            if (!string.IsNullOrEmpty(node.InnerText))
                            {
                                memorypos2lastkey = node.InnerText;

                            }
                        }
                        else if (node.Name == "memorypos3firstkey")
                        {
                            if (!string.IsNullOrEmpty(node.InnerText))
                            {
                                memorypos3firstkey = node.InnerText;
                            }
                        }
                        else if (node.Name == "memorypos3lastkey")
                        {
                            if (!string.IsNullOrEmpty(node.InnerText))
                            {
                                memorypos3lastkey = node.InnerText;

                            }
                        }
                        else if (node.Name == "memorypos4firstkey")
                        {
                            if (!string.IsNullOrEmpty(node.InnerText))
                            {
                                memorypos4firstkey = node.InnerText;
                            }
                        }
                        else if (node.Name == "memorypos4lastkey")
                        {
                            if (!string.IsNullOrEmpty(node.InnerText))
                            {
                                memorypos4lastkey = node.InnerText;

                            }
                        }
                        else if (node.Name == "uptext")
                        {
                            if (!string.IsNullOrEmpty(node.InnerText))
                            {
                                uptext = node.InnerText;
                            }
                        }
                        else if (node.Name == "downtext")
                        {
                            if (!string.IsNullOrEmpty(node.InnerText))
                            {
                                downtext = node.InnerText;
                            }
                        }
                        else if (node.Name == "stoptext")
                        {
                            if (!string.IsNullOrEmpty(node.InnerText))
                            {
                                stoptext = node.InnerText;
                            }
                        }
                        else if (node.Name == "memorypos1text")
                        {
                            if (!string.IsNullOrEmpty(node.InnerText))
                            {
                                memorypos1text = node.InnerText;
                            }
                        }
                        else if (node.Name == "memorypos2text")
                        {
                            if (!string.IsNullOrEmpty(node.InnerText))
                            {
                                memorypos2text = node.InnerText;
                            }
                        }
                        else if (node.Name == "memorypos3text")
                        {
                            if (!string.IsNullOrEmpty(node.InnerText))
                            {
                                memorypos3text = node.InnerText;
                            }
                        }
                        else if (node.Name == "memorypos4text")
                        {
                            if (!string.IsNullOrEmpty(node.InnerText))
                            {
                                memorypos4text = node.InnerText;
                            }
                        }
                        else if (node.Name == "cuslang")
                        {
                            if (!string.IsNullOrEmpty(node.InnerText))
                            {
                                cuslang = node.InnerText;

                            }
                        }
                        else if (node.Name == "cuslangtext")
                        {
                            if (!string.IsNullOrEmpty(node.InnerText))
                            {
                                cuslangtext = node.InnerText;

                            }
                        }
                        else if (node.Name == "cusrun")
                        {
                            if (!string.IsNullOrEmpty(node.InnerText))
                            {
                                cusrun = node.InnerText;

                            }
                        }
                        else if (node.Name == "cuschloe")
                        {
                            if (!string.IsNullOrEmpty(node.InnerText))
                            {
                                cuschloe = node.InnerText;

                            }
                        }
                      

                        else if (node.Name == "isnovice")
                        {
                            if (!string.IsNullOrEmpty(node.InnerText))
                            {
                                isnovice = bool.Parse(node.InnerText);

                            }
                        }
                        else if (node.Name == "iscustomedlang")
                        {
                            if (!string.IsNullOrEmpty(node.InnerText))
                            {
                                iscustomedlang = bool.Parse(node.InnerText);

                            }
                        }
                        else if (node.Name == "ispoint")
                        {
                            if (!string.IsNullOrEmpty(node.InnerText))
                            {
                                ispoint = bool.Parse(node.InnerText);

                            }
                        }
                    }
                    catch(Exception)
                    {
                        continue;
                    }
                }

                // Runs after every node is read, so the loaded sit and stand heights are used. If
                // either is missing from the file, its value from before the call is used.
                customerdivideheight = Math.Round((customerstandheight + customersitheight) / 2, 2);

                reader.Close();
                doc = null;

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Writes the static fields into heightsave.xml. It only rewrites nodes that already exist,
        /// so a field with no node in the file is not saved. There is no outer try, so a missing or
        /// unreadable file throws to the caller.
        /// </summary>
        public static void updatexml()
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(Application.StartupPath + "\\heightsave.xml");
            XmlNode root = doc.SelectSingleNode("main");
            // Each branch replaces the node's text. The per-node try lets one failing field, such
            // as a null string, leave its node untouched without stopping the rest.
            foreach (XmlNode node in root)
            {
                try
                {
                    if (node.Name == "height")
                    {
                        // A height outside 140 to 210 is not written, so the file keeps its
                        // previous height.
                        if (customerheight >= 140 && customerheight <= 210)
                        {
                            node.InnerText = customerheight.ToString();
                        }
                    }
                    else if (node.Name == "sitheight")
                    {
                        // Written with current-culture formatting, which getnuminit's double.Parse
                        // reads back under the same culture.
                        node.InnerText = customersitheight.ToString();
                    }
                    else if (node.Name == "standheight")
                    {
                        node.InnerText = customerstandheight.ToString();
                    }
                    else if (node.Name == "noticemode")
                    {
                        // Writes True or False, which bool.Parse in getnuminit reads back.
                        node.InnerText = noticemode.ToString();
                    }
                    else if (node.Name == "noticeaction")
                    {
                        node.InnerText = isNotice.ToString();
                    }
                    else if (node.Name == "noticedelaytime")
                    {
                        node.InnerText = delaytime.ToString();
                    }
                    else if (node.Name == "noticedividetime")
                    {
                        node.InnerText = dividetime.ToString();
                    }
                    else if (node.Name == "macaddress")
                    {
                        node.InnerText = macaddress;
                    }
                    else if (node.Name == "upfirstkey")
                    {
                        node.InnerText = upfirstkey;
                    }
                    else if (node.Name == "uplastkey")
                    {
                        node.InnerText = uplastkey;
                    }
                    else if (node.Name == "downfirstkey")
                    {
                        node.InnerText = downfirstkey;
                    }
                    else if (node.Name == "downlastkey")
                    {
                        node.InnerText = downlastkey;
                    }
                    else if (node.Name == "stopfirstkey")
                    {
                        node.InnerText = stopfirstkey;
                    }
                    else if (node.Name == "stoplastkey")
                    {
                        node.InnerText = stoplastkey;
                    }
                    else if (node.Name == "memorypos1firstkey")
                    {
                        node.InnerText = memorypos1firstkey;
                    }
                    else if (node.Name == "memorypos1lastkey")
                    {
                        node.InnerText = memorypos1lastkey;
                    }
                    else if (node.Name == "memorypos2firstkey")
                    {
                        node.InnerText = memorypos2firstkey;
                    }
                    else if (node.Name == "memorypos2lastkey")
                    {
                        node.InnerText = memorypos2lastkey;
                    }
                    else if (node.Name == "memorypos3firstkey")
                    {
                        node.InnerText = memorypos3firstkey;
                    }
                    else if (node.Name == "memorypos3lastkey")
                    {
                        node.InnerText = memorypos3lastkey;
                    }
                    else if (node.Name == "memorypos4firstkey")
                    {
                        node.InnerText = memorypos4firstkey;
                    }
                    else if (node.Name == "memorypos4lastkey")
                    {
                        node.InnerText = memorypos4lastkey;
                    }
                    else if (node.Name == "uptext")
                    {
                        node.InnerText = uptext;
                    }
                    else if (node.Name == "downtext")
                    {
                        node.InnerText = downtext;
                    }
                    else if (node.Name == "stoptext")
                    {
                        node.InnerText = stoptext;
                    }
                    else if (node.Name == "memorypos1text")
                    {
                        node.InnerText = memorypos1text;
                    }
                    else if (node.Name == "memorypos2text")
                    {
                        node.InnerText = memorypos2text;
                    }
                    else if (node.Name == "memorypos3text")
                    {
                        node.InnerText = memorypos3text;
                    }
                    else if (node.Name == "memorypos4text")
                    {
                        node.InnerText = memorypos4text;
                    }
                    else if (node.Name == "isnovice")
                    {                        
                        node.InnerText = isnovice.ToString();
                    }
                    else if (node.Name == "cuslang")
                    {
                        // The ToString calls on these strings throw when the field is null, which
                        // the per-node catch handles by leaving the node's old text in place.
                        node.InnerText = cuslang.ToString();
                    }
                    else if (node.Name == "cuslangtext")
                    {
                        node.InnerText = cuslangtext.ToString();
                    }
                    else if (node.Name == "cusrun")
                    {
                        node.InnerText = cusrun.ToString();
                    }
                    else if (node.Name == "cuschloe")
                    {
                        node.InnerText = cuschloe.ToString();
                    }
                    else if (node.Name == "iscustomedlang")
                    {
                        node.InnerText = iscustomedlang.ToString();
                    }
                    else if (node.Name == "ispoint")
                    {
                        node.InnerText = ispoint.ToString();
                    }

                }
                catch (Exception)
                {
                    continue;
                }
            }
            // Saves the whole document, so other nodes and attributes in the file are kept as they
            // were.
            doc.Save(Application.StartupPath + "\\heightsave.xml");

        }

        /// <summary>
        /// Rebuilds blehst from Bleconnect.xml. The first child of main holds the entry count, and
        /// entries follow at child indexes 1 to count, each with a Name child first and a Mac child
        /// second. Nothing is caught, so errors reach the caller, and blehst may be left partly
        /// filled.
        /// </summary>
        public void getbleinit()
        {
            // Cleared first so that entries from an earlier load do not remain.
            blehst.Clear();

            XmlDocument doc = new XmlDocument();
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.IgnoreComments = true;//忽略文档里面的注释

            XmlReader reader = XmlReader.Create(Application.StartupPath + "\\Bleconnect.xml", settings);
            try
            {
                doc.Load(reader);
            }
            finally
            {
                // The file is released once read, before the entries below can throw, and also when
                // reading it throws.
                reader.Close();
            }
            XmlNode root = doc.SelectSingleNode("main");
            // The count is taken from the first child's text, not from the number of nodes
            // actually present.
            bleconnectnum = int.Parse(root.FirstChild.InnerText);
            if(bleconnectnum!=0)
            {
                // Runs from 1 to bleconnectnum inclusive, so a count of 2 reads ChildNodes[1] and
                // ChildNodes[2]. A count larger than the entries present makes ChildNodes[i] null,
                // and the next access throws.
                for (int i = 1; i < bleconnectnum+1; i++)
                {
                    // Entries with no children are skipped, but they still count toward
                    // bleconnectnum.
                    if (root.ChildNodes[i].HasChildNodes)
                    {
                        // Skips an entry whose mac is already stored, so only the first entry per
                        // mac is kept.
                        if (!blehst.ContainsValue(root.ChildNodes[i].ChildNodes[1].InnerText))
                        {
                            blehst.Add(root.ChildNodes[i].ChildNodes[0].InnerText, root.ChildNodes[i].ChildNodes[1].InnerText);
                        }
                    }
                }
            }
            doc = null;
        }

        /// <summary>
        /// Appends one device to Bleconnect.xml using the name and mac keys of hst. If either key
        /// is missing, ToString on null throws before Save, and the file is unchanged.
        /// </summary>
        public void updatebleinit(Hashtable hst)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(Application.StartupPath + "\\Bleconnect.xml");
            XmlNode root = doc.SelectSingleNode("main");
            // The new count comes from the static bleconnectnum, not from the file. With
            // bleconnectnum at 3, the count becomes 4 and the element is named ble4.
            root.FirstChild.InnerText = (bleconnectnum + 1).ToString();

            // Neither bleconnectnum nor blehst is updated here. A second call without getbleinit
            // in between reuses the same element name and count, while the entry is still
            // appended.
            XmlElement newelement = doc.CreateElement("ble" + (bleconnectnum + 1).ToString());
            root.AppendChild(newelement);
            // Name is written before Mac, the child order getbleinit reads by index.
            XmlElement nameelement = doc.CreateElement("Name");
            nameelement.InnerText = hst["name"].ToString();
            newelement.AppendChild(nameelement);


            XmlElement macelement = doc.CreateElement("Mac");
            macelement.InnerText = hst["mac"].ToString();
            newelement.AppendChild(macelement);

            doc.Save(Application.StartupPath + "\\Bleconnect.xml");
            doc = null;
        }

        /// <summary>
        /// Renames every entry whose last child's text equals mac; in entries written by
        /// updatebleinit that child is Mac. Only the file changes; blehst keeps its old keys until
        /// getbleinit runs again.
        /// </summary>
        public static void modifybleinit(string name, string mac)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(Application.StartupPath + "\\Bleconnect.xml");
            XmlNode root = doc.SelectSingleNode("main");
            // The per-node try lets a node that fails be skipped while the rest are still checked.
            foreach (XmlNode node in root)
            {
                try
                {
                    if (node.HasChildNodes)
                    {
                        // Compares the exact text, including letter case.
                        if (node.LastChild.InnerText == mac)
                        {
                            node.FirstChild.InnerText = name;
                        }
                        
                    }
                }
                catch (Exception)
                {
                    continue;
                }
            }
            doc.Save(Application.StartupPath + "\\Bleconnect.xml");
            doc = null;
        }

        /// <summary>
        /// Reads the installed version from the Ver attribute of the EldaRen.exe entry under
        /// AutoUpdater/Files. If there is no such entry, Versionnow keeps its previous value.
        /// </summary>
        public void getversioninit()
        {
            XmlDocument doc = new XmlDocument();
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.IgnoreComments = true;//忽略文档里面的注释

            // No error is caught here, so a missing UpdateList.xml or missing AutoUpdater or Files
            // nodes throw to the caller.
            XmlReader reader = XmlReader.Create(Application.StartupPath + "\\UpdateList.xml", settings);

            doc.Load(reader);
            XmlNode root = doc.SelectSingleNode("AutoUpdater");
 
            XmlNode files = root.SelectSingleNode("Files");
            // All children of Files are checked, so when several entries match, the last one's Ver
            // wins.
            foreach (XmlNode node in files)
            {

                // A child without a Name attribute gives null here, and reading Value then throws
                // and ends the method.
                if (node.Attributes["Name"].Value == "EldaRen.exe")
                {
                    Versionnow = node.Attributes["Ver"].Value;
                }
            }
            reader.Close();
            doc = null;
        }
    }
}
