/*
 * Persists the program's options and device list to an XML file in the working directory, and
 * loads them back. SaveXmlCfg first refreshes the per-device opt_ arrays from the managed targets.
 * It then writes the opt_ fields to a temporary file under an "options" root, and only after a
 * complete write does it move the current file to a backup and put the temporary file in its
 * place. ReadXmlCfg loads the file into an XmlDocument and walks it with one shared
 * XPathNavigator: goSection places it on a section element, getAttributeValue and its typed
 * variants read that element's attributes with def_ fallbacks, and goDevice steps through device
 * elements. Loaded values land in Static's xml_ fields, apart from the opt_ fields that the save
 * reads.
 */
using ReportUtility.dialogs;
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using System.Xml.XPath;

namespace ReportUtility
{
    /// <summary>
    /// Holds the reader, document, navigator and writer as fields, so one instance keeps its parse
    /// state between ReadXmlCfg and the private helpers it calls.
    /// </summary>
    public class ManageConfiguration
    {

        /// <summary>
        /// Opened on the configuration file by ReadXmlCfg and closed at the end of the same call.
        /// </summary>
        private XmlTextReader textReader = null;
        /// <summary>
        /// Reused across reads; each Load replaces its contents with the file just opened.
        /// </summary>
        private XmlDocument doc = new XmlDocument();
        /// <summary>
        /// The one cursor that goSection, goDevice and the getAttributeValue helpers all move.
        /// goSection must place it on an element before any attribute is read, because reads are
        /// relative to the current node.
        /// </summary>
        private XPathNavigator navigator;
        /// <summary>
        /// Kept as a field so the finally block in SaveXmlCfg can close whatever writer the try
        /// block created.
        /// </summary>
        private XmlWriter writer;

        /// <summary>
        /// Created together with this object and shown modally by ReadXmlCfg when no configuration
        /// file exists.
        /// </summary>
        private ImportForm iForm = new ImportForm();

        /// <summary>
        /// Serialises the opt_ fields of Static, not the xml_ ones. Exceptions are not caught here:
        /// they reach the caller after the finally block has closed the writer, and the existing
        /// configuration file is left as it was.
        /// </summary>
        public void SaveXmlCfg()
        {
            // Set only after the whole document has been written and flushed; the finally block
            // uses it to decide whether the file rotation may run.
            bool scritto = false;
            string configPath = Static.workingDirectoryPath;
            // The three files share the working directory: the previous configuration goes to the
            // .bck file, the new content is first written to the S-suffixed temporary file, and
            // the .xml file is the one ReadXmlCfg opens.
            string backFile = configPath + "\\reportutility.bck";
            string tempFile = configPath + "\\reportutilityS.xml";
            string cfgFile = configPath + "\\reportutility.xml";

            // The device count comes from the managed target collection, not from the earlier
            // stored value, so the devices loop below writes exactly one element per managed
            // target.
            Static.opt_gen_DevicesNumber = Static.anagraficaTarget.managed_target.Count;

            try
            {
                XmlWriterSettings ws = new XmlWriterSettings();
                // Tab indentation with NewLineOnAttributes puts each attribute on its own line,
                // which keeps the long attribute lists readable by hand.
                ws.Indent = true;
                ws.IndentChars = "\t";
                ws.NewLineOnAttributes = true;
                writer = XmlWriter.Create(tempFile, ws);

                // The root name must stay "options": every path handed to goSection in ReadXmlCfg
                // starts with it.
                writer.WriteStartElement("options");

                // Comments are also written before each section and each device. Inside the
                // devices element this places a comment node before the first device, which
                // goDevice has to step over when it reads the file back.
                writer.WriteComment("Sezione general");
                writer.WriteStartElement("general");
                // Each attribute name written here is the same string ReadXmlCfg looks up, so
                // renaming one side alone makes that value fall back to its default on the next
                // read.
                writer.WriteAttributeString("language", Static.opt_gen_Language);
                writer.WriteAttributeString("confirmXmlAutoSave", Static.opt_gen_ConfirmXmlAutoSave.ToString());
                writer.WriteAttributeString("confirmScanNet", Static.opt_gen_ConfirmScanNet.ToString());
                writer.WriteAttributeString("gen_Color_ScanNet", Static.opt_gen_Color_ScanNet);
                writer.WriteAttributeString("ModbusTimeout", Static.opt_gen_ModbusTimeout.ToString());
                writer.WriteAttributeString("NetTimeout", Static.opt_gen_NetTimeout.ToString());
                writer.WriteAttributeString("NetRetry", Static.opt_gen_NetRetry.ToString());
                writer.WriteAttributeString("dateFormat", Static.opt_gen_DateFormat);
                // Written for information; on reading, the count of device elements actually found
                // overrides this attribute whenever a devices section exists.
                writer.WriteAttributeString("devicesNumber", Static.opt_gen_DevicesNumber.ToString());
                writer.WriteEndElement();

                writer.WriteComment("Sezione backup");
                // No deleteRemoteFile attribute is written here, although ReadXmlCfg reads one
                // from this section; a file saved by this method therefore always yields the
                // default for it.
                writer.WriteStartElement("backup");
                writer.WriteAttributeString("autoStart", Static.opt_bck_AutoStart.ToString());
                writer.WriteAttributeString("datalogPath", Static.opt_bck_DatalogPath);
                writer.WriteAttributeString("datalogTypeFiles", Static.opt_bck_DatalogTypeFiles.ToString());
                writer.WriteAttributeString("saveZipFiles", Static.opt_bck_SaveZipFiles.ToString());
                writer.WriteAttributeString("disableAutomaticRefresh", Static.opt_bck_DisableAutomaticRefresh.ToString());
                writer.WriteEndElement();

                writer.WriteComment("Sezione ntp");
                writer.WriteStartElement("ntp");
                writer.WriteAttributeString("ntp_Abilitation", Static.opt_ntp_Abilitation.ToString());
                writer.WriteEndElement();

                writer.WriteComment("Sezione print");
                writer.WriteStartElement("print");
                writer.WriteAttributeString("print_Header", Static.opt_print_Header);
                writer.WriteAttributeString("print_Footer", Static.opt_print_Footer);
                writer.WriteAttributeString("print_OneShot", Static.opt_print_OneShot.ToString());
                writer.WriteAttributeString("print_Loggin", Static.opt_print_Loggin.ToString());
                writer.WriteAttributeString("print_Events", Static.opt_print_Events.ToString());
                writer.WriteAttributeString("print_Recipe", Static.opt_print_Recipe.ToString());
                writer.WriteAttributeString("print_Title_R", Static.opt_print_Title_R);
                writer.WriteAttributeString("print_TitleOn_R", Static.opt_print_TitleOn_R.ToString());
                writer.WriteAttributeString("print_Header_H", Static.opt_print_Header_H);
                writer.WriteAttributeString("print_Footer_H", Static.opt_print_Footer_H);
                writer.WriteAttributeString("print_Title_H", Static.opt_print_Title_H);
                writer.WriteAttributeString("print_TitleOn_H", Static.opt_print_TitleOn_H.ToString());
                writer.WriteAttributeString("print_Header_A", Static.opt_print_Header_A);
                writer.WriteAttributeString("print_Footer_A", Static.opt_print_Footer_A);
                writer.WriteAttributeString("print_Title_A", Static.opt_print_Title_A);
                writer.WriteAttributeString("print_TitleOn_A", Static.opt_print_TitleOn_A.ToString());
                writer.WriteEndElement();

                writer.WriteComment("Sezione csv");
                writer.WriteStartElement("csv");
                writer.WriteAttributeString("csv_DateFormat", Static.opt_csv_DateFormat);
                writer.WriteAttributeString("csv_TimeFormat", Static.opt_csv_TimeFormat);
                writer.WriteAttributeString("csv_Comma", Static.opt_csv_Comma.ToString());
                writer.WriteAttributeString("csv_Separator", Static.opt_csv_Separator.ToString());
                writer.WriteEndElement();

                writer.WriteComment("Sezione chart");
                writer.WriteStartElement("chart");
                writer.WriteAttributeString("chart_Abilitation_ButtonDecLog", Static.opt_chart_Abilitation_ButtonDecLog.ToString());
                writer.WriteAttributeString("chart_DateTime_Separated", Static.opt_chart_DateTime_Separated.ToString());
                writer.WriteAttributeString("chart_Color_Grid", Static.opt_chart_Color_Grid);
                writer.WriteAttributeString("chart_Color_Cursor", Static.opt_chart_Color_Cursor);
                writer.WriteAttributeString("chart_ColorText_Cursor", Static.opt_chart_ColorText_Cursor);
                writer.WriteAttributeString("chart_ColorBackText_Cursor", Static.opt_chart_ColorBackText_Cursor);
                writer.WriteAttributeString("chart_Color_Frame", Static.opt_chart_Color_Frame);
                writer.WriteAttributeString("chart_Color_Area", Static.opt_chart_Color_Area);
                // Writes chart_Color_Series_0 through chart_Color_Series_17. The read loop uses
                // the same 18 indices, and both the opt_ and xml_ series arrays must hold at least
                // 18 entries.
                for (int j = 0; j < 18; j++)
                {
                    writer.WriteAttributeString("chart_Color_Series_" + j, Static.opt_chart_Color_Series[j]);
                }
                writer.WriteAttributeString("chart_Show_Argument_Label", Static.opt_chart_Show_Argument_Label.ToString());
                writer.WriteAttributeString("chart_AxisX_Allow_Stagger", Static.opt_chart_AxisX_Allow_Stagger.ToString());
                writer.WriteAttributeString("chart_AxisX_Allow_Rotate", Static.opt_chart_AxisX_Allow_Rotate.ToString());
                writer.WriteAttributeString("chart_AxisX_Allow_Hide", Static.opt_chart_AxisX_Allow_Hide.ToString());
                writer.WriteAttributeString("chart_Pattern_Group", Static.opt_chart_Pattern_Group.ToString());
                writer.WriteAttributeString("chart_Pattern_AxisX", Static.opt_chart_Pattern_AxisX.ToString());
                
                writer.WriteEndElement();

                writer.WriteComment("Sezione devices");
                writer.WriteStartElement("devices");

                // Runs over the first Static.opt_gen_DevicesNumber slots of the opt_device arrays.
                // Each slot's MAC must be a key in managed_target: IndexOfKey returns -1 for a
                // missing key, and GetByIndex then throws out of the try block, so nothing
                // replaces the configuration.
                for (int i = 0; i < Static.opt_gen_DevicesNumber; i++)
                {
                    writer.WriteComment("Sezione device " + (i + 1));
                    writer.WriteStartElement("device");

                    // The MAC stored in slot i is the key that finds the target. Once found, the
                    // target's own data overwrites every opt_device entry for that slot, MAC
                    // included, before anything is written.
                    String macAddr = Static.opt_device_Mac[i];
                    int idx = Static.anagraficaTarget.managed_target.IndexOfKey(macAddr);
                    Target deviceTarget = (Target)Static.anagraficaTarget.managed_target.GetByIndex(idx);

                    // Copying from the target first means the opt_ arrays and the saved file agree
                    // afterwards. For example, a target renamed since the last save gets its new
                    // alias in both opt_device_Alias and the "alias" attribute.
                    Static.opt_device_Alias[i] = deviceTarget.nodoRete.nr_alias;
                    Static.opt_device_Ip[i] = deviceTarget.nodoRete.nr_ip;
                    Static.opt_device_Mac[i] = deviceTarget.nodoRete.nr_mac;
                    Static.opt_device_Nick[i] = deviceTarget.nodoRete.nr_nickName;
                    Static.opt_device_Type[i] = deviceTarget.nodoRete.nr_tipoStrumento;
                    Static.opt_device_User[i] = deviceTarget.user;
                    Static.opt_device_Pasw[i] = deviceTarget.pasw;

                    Static.opt_device_bck_Abilitation[i] = deviceTarget.bck_Abilitation;
                    Static.opt_device_bck_Abilitation_Timing[i] = deviceTarget.bck_Abilitation_Timing;
                    Static.opt_device_bck_Abilitation_Cycling[i] = deviceTarget.bck_Abilitation_Cycling;
                    Static.opt_device_bck_Cycling_Selection[i] = deviceTarget.bck_Cycling_Selection;
                    Static.opt_device_bck_Timing_Check_1[i] = deviceTarget.bck_Timing_Check_1;
                    Static.opt_device_bck_Timing_Check_2[i] = deviceTarget.bck_Timing_Check_2;
                    Static.opt_device_bck_Timing_Check_3[i] = deviceTarget.bck_Timing_Check_3;
                    Static.opt_device_bck_Timing_Check_4[i] = deviceTarget.bck_Timing_Check_4;
                    Static.opt_device_bck_Timing_Selection_1[i] = deviceTarget.bck_Timing_Selection_1;
                    Static.opt_device_bck_Timing_Selection_2[i] = deviceTarget.bck_Timing_Selection_2;
                    Static.opt_device_bck_Timing_Selection_3[i] = deviceTarget.bck_Timing_Selection_3;
                    Static.opt_device_bck_Timing_Selection_4[i] = deviceTarget.bck_Timing_Selection_4;
                    Static.opt_device_bck_Abilitation_Type1[i] = deviceTarget.bck_Abilitation_Type1;
                    Static.opt_device_bck_Abilitation_Type2[i] = deviceTarget.bck_Abilitation_Type2;
                    Static.opt_device_bck_Abilitation_Type3[i] = deviceTarget.bck_Abilitation_Type3;
                    Static.opt_device_bck_Move_Type1[i] = deviceTarget.bck_Move_Type1;
                    Static.opt_device_bck_Move_Type2[i] = deviceTarget.bck_Move_Type2;
                    Static.opt_device_bck_Move_Type3[i] = deviceTarget.bck_Move_Type3;

                    // The attribute values come from the slots just refreshed, so the file
                    // reflects the targets' current values.
                    writer.WriteAttributeString("alias", Static.opt_device_Alias[i]);
                    writer.WriteAttributeString("ip", Static.opt_device_Ip[i]);
                    writer.WriteAttributeString("mac", Static.opt_device_Mac[i]);
                    writer.WriteAttributeString("nick", Static.opt_device_Nick[i]);
                    writer.WriteAttributeString("type", Static.opt_device_Type[i]);
                    writer.WriteAttributeString("user", Static.opt_device_User[i]);
                    writer.WriteAttributeString("pasw", Static.opt_device_Pasw[i]);

                    writer.WriteAttributeString("bck_Abilitation", Static.opt_device_bck_Abilitation[i].ToString());
                    writer.WriteAttributeString("bck_Abilitation_Timing", Static.opt_device_bck_Abilitation_Timing[i].ToString());
                    writer.WriteAttributeString("bck_Abilitation_Cycling", Static.opt_device_bck_Abilitation_Cycling[i].ToString());
                    writer.WriteAttributeString("bck_Cycling_Selection", Static.opt_device_bck_Cycling_Selection[i].ToString());
                    writer.WriteAttributeString("bck_Timing_Check_1", Static.opt_device_bck_Timing_Check_1[i].ToString());
                    writer.WriteAttributeString("bck_Timing_Check_2", Static.opt_device_bck_Timing_Check_2[i].ToString());
                    writer.WriteAttributeString("bck_Timing_Check_3", Static.opt_device_bck_Timing_Check_3[i].ToString());
                    writer.WriteAttributeString("bck_Timing_Check_4", Static.opt_device_bck_Timing_Check_4[i].ToString());
                    // The four timing selections are strings and are written as they are; the
                    // other bck_ values are converted with ToString and parsed back as Boolean or
                    // Int32 when the file is read.
                    writer.WriteAttributeString("bck_Timing_Selection_1", Static.opt_device_bck_Timing_Selection_1[i]);
                    writer.WriteAttributeString("bck_Timing_Selection_2", Static.opt_device_bck_Timing_Selection_2[i]);
                    writer.WriteAttributeString("bck_Timing_Selection_3", Static.opt_device_bck_Timing_Selection_3[i]);
                    writer.WriteAttributeString("bck_Timing_Selection_4", Static.opt_device_bck_Timing_Selection_4[i]);
                    writer.WriteAttributeString("bck_Abilitation_Type1", Static.opt_device_bck_Abilitation_Type1[i].ToString());
                    writer.WriteAttributeString("bck_Abilitation_Type2", Static.opt_device_bck_Abilitation_Type2[i].ToString());
                    writer.WriteAttributeString("bck_Abilitation_Type3", Static.opt_device_bck_Abilitation_Type3[i].ToString());
                    writer.WriteAttributeString("bck_Move_Type1", Static.opt_device_bck_Move_Type1[i].ToString());
                    writer.WriteAttributeString("bck_Move_Type2", Static.opt_device_bck_Move_Type2[i].ToString());
                    writer.WriteAttributeString("bck_Move_Type3", Static.opt_device_bck_Move_Type3[i].ToString());
                    writer.WriteEndElement();
                }
                // Closes devices, then the next call closes options. Flush pushes everything to
                // the file before the success flag is set.
                writer.WriteEndElement();

                writer.WriteEndElement();
                writer.Flush();
                scritto = true;
            }
            finally
            {
                if (writer != null)
                {
                    // The writer is closed before any move so the temporary file is no longer held
                    // open when it is renamed.
                    writer.Close();
                    // Only a file written to the end replaces the configuration.
                    if (scritto)
                    {
                        // File.Move fails when the destination exists, so the old backup is
                        // deleted before the current file becomes the backup, and the current file
                        // is moved away before the temporary file takes its name. The result is
                        // one previous generation kept in the .bck file.
                        if (File.Exists(backFile)) File.Delete(backFile);
                        if (File.Exists(cfgFile)) File.Move(cfgFile, backFile);
                        File.Move(tempFile, cfgFile);
                    }
                }
            }

        }

        /// <summary>
        /// Fills Static's xml_ fields from the configuration file. A section that is missing leaves
        /// its xml_ fields as they were, while a missing attribute inside a found section takes the
        /// matching def_ value. Any exception during parsing is swallowed, keeping whatever values
        /// were read before it.
        /// </summary>
        public void ReadXmlCfg()
        {

            // Same path SaveXmlCfg uses for its final file.
            string cfgFilePath = Static.workingDirectoryPath + "\\reportutility.xml";

            if (File.Exists(cfgFilePath))
            {
                try
                {
                    textReader = new XmlTextReader(cfgFilePath);
                    // With no resolver, the reader does not fetch external resources such as DTDs
                    // that the file refers to.
                    textReader.XmlResolver = null;
                    // Advances the reader to its first node before the document takes over the
                    // rest of the input.
                    textReader.Read();
                    doc.Load(textReader);

                    // Every section lookup below starts from this navigator; goSection resets it
                    // to the root each time, so sections can be visited in any order.
                    navigator = doc.CreateNavigator();

                    // The path is split on ';' into element names, walked from the root: here
                    // options, then general.
                    if (goSection("options;general"))
                    {
                        Static.xml_gen_Language = getAttributeValue("language", Static.def_opt_gen_Language);
                        Static.xml_gen_ConfirmXmlAutoSave = getAttributeValueBoolean("confirmXmlAutoSave", Static.def_opt_gen_ConfirmXmlAutoSave);
                        Static.xml_gen_ConfirmScanNet = getAttributeValueBoolean("confirmScanNet", Static.def_opt_gen_ConfirmScanNet);
                        Static.xml_gen_Color_ScanNet = getAttributeValue("gen_Color_ScanNet", Static.def_opt_gen_Color_ScanNet);
                        Static.xml_gen_ModbusTimeout = getAttributeValueInt("ModbusTimeout", Static.def_opt_gen_ModbusTimeout);
                        Static.xml_gen_NetTimeout = getAttributeValueInt("NetTimeout", Static.def_opt_gen_NetTimeout);
                        Static.xml_gen_NetRetry = getAttributeValueInt("NetRetry", Static.def_opt_gen_NetRetry);
                        Static.xml_gen_DateFormat = getAttributeValue("dateFormat", Static.def_opt_gen_DateFormat);
                        // Read here, but replaced by the count of device elements when the devices
                        // section is processed below.
                        Static.xml_gen_DevicesNumber = getAttributeValueInt("devicesNumber", Static.def_opt_gen_DevicesNumber);

                    }
                    if (goSection("options;backup"))
                    {
                        Static.xml_bck_AutoStart = getAttributeValueBoolean("autoStart", Static.def_opt_bck_AutoStart);
                        // Read before the devices section on purpose: its value decides, per
                        // device, whether the move flags come from the file or are forced.
                        Static.xml_bck_DeleteRemoteFile = getAttributeValueBoolean("deleteRemoteFile", Static.def_opt_bck_DeleteRemoteFile);
                        Static.xml_bck_DatalogPath = getAttributeValue("datalogPath", Static.def_opt_bck_DatalogPath);
                        Static.xml_bck_DatalogTypeFiles = getAttributeValueInt("datalogTypeFiles", Static.def_opt_bck_DatalogTypeFiles);
                        Static.xml_bck_SaveZipFiles = getAttributeValueBoolean("saveZipFiles", Static.def_opt_bck_SaveZipFiles);
                        Static.xml_bck_DisableAutomaticRefresh = getAttributeValueBoolean("disableAutomaticRefresh", Static.def_opt_bck_DisableAutomaticRefresh);
                    }
                    if (goSection("options;ntp"))
                    {
                        Static.xml_ntp_Abilitation = getAttributeValueBoolean("ntp_Abilitation", Static.def_opt_ntp_Abilitation);
                    }

                    if (goSection("options;print"))
                    {
                        Static.xml_print_Header = getAttributeValue("print_Header", Static.def_opt_print_Header);
                        Static.xml_print_Footer = getAttributeValue("print_Footer", Static.def_opt_print_Footer);
                        Static.xml_print_OneShot = getAttributeValueBoolean("print_OneShot", Static.def_opt_print_OneShot);
                        Static.xml_print_Loggin = getAttributeValueBoolean("print_Loggin", Static.def_opt_print_Loggin);
                        Static.xml_print_Events = getAttributeValueBoolean("print_Events", Static.def_opt_print_Events);
                        Static.xml_print_Recipe = getAttributeValueBoolean("print_Recipe", Static.def_opt_print_Recipe);
                        Static.xml_print_Title_R = getAttributeValue("print_Title_R", Static.def_opt_print_Title_R);
                        Static.xml_print_TitleOn_R = getAttributeValueBoolean("print_TitleOn_R", Static.def_opt_print_TitleOn_R);
                        Static.xml_print_Header_H = getAttributeValue("print_Header_H", Static.def_opt_print_Header_H);
                        Static.xml_print_Footer_H = getAttributeValue("print_Footer_H", Static.def_opt_print_Footer_H);
                        Static.xml_print_Title_H = getAttributeValue("print_Title_H", Static.def_opt_print_Title_H);
                        Static.xml_print_TitleOn_H = getAttributeValueBoolean("print_TitleOn_H", Static.def_opt_print_TitleOn_H);
                        Static.xml_print_Header_A = getAttributeValue("print_Header_A", Static.def_opt_print_Header_A);
                        Static.xml_print_Footer_A = getAttributeValue("print_Footer_A", Static.def_opt_print_Footer_A);
                        Static.xml_print_Title_A = getAttributeValue("print_Title_A", Static.def_opt_print_Title_A);
                        Static.xml_print_TitleOn_A = getAttributeValueBoolean("print_TitleOn_A", Static.def_opt_print_TitleOn_A);
                    }

                    if (goSection("options;csv"))
                    {
                        Static.xml_csv_DateFormat = getAttributeValue("csv_DateFormat", Static.def_opt_csv_DateFormat);
                        Static.xml_csv_TimeFormat = getAttributeValue("csv_TimeFormat", Static.def_opt_csv_TimeFormat);
                        Static.xml_csv_Comma = getAttributeValueInt("csv_Comma", Static.def_opt_csv_Comma);
                        Static.xml_csv_Separator = getAttributeValueInt("csv_Separator", Static.def_opt_csv_Separator);
                    }

                    if (goSection("options;chart"))
                    {
                        Static.xml_chart_Abilitation_ButtonDecLog = getAttributeValueBoolean("chart_Abilitation_ButtonDecLog", Static.def_opt_chart_Abilitation_ButtonDecLog);
                        Static.xml_chart_DateTime_Separated = getAttributeValueBoolean("chart_DateTime_Separated", Static.def_opt_chart_DateTime_Separated);
                        Static.xml_chart_Color_Grid = getAttributeValue("chart_Color_Grid", Static.def_opt_chart_Color_Grid);
                        Static.xml_chart_Color_Cursor = getAttributeValue("chart_Color_Cursor", Static.def_opt_chart_Color_Cursor);
                        Static.xml_chart_ColorText_Cursor = getAttributeValue("chart_ColorText_Cursor", Static.def_opt_chart_ColorText_Cursor);
                        Static.xml_chart_ColorBackText_Cursor = getAttributeValue("chart_ColorBackText_Cursor", Static.def_opt_chart_ColorBackText_Cursor);
                        Static.xml_chart_Color_Frame = getAttributeValue("chart_Color_Frame", Static.def_opt_chart_Color_Frame);
                        Static.xml_chart_Color_Area = getAttributeValue("chart_Color_Area", Static.def_opt_chart_Color_Area);
                        // Same 18 attribute names as the save loop, chart_Color_Series_0 to
                        // chart_Color_Series_17, each falling back to its own default colour by
                        // index.
                        for (int j = 0; j < 18; j++)
                        {
                            Static.xml_chart_Color_Series[j] = getAttributeValue("chart_Color_Series_" + j, Static.def_opt_chart_Color_Series[j]);
                        }
                        Static.xml_chart_Show_Argument_Label = getAttributeValueBoolean("chart_Show_Argument_Label", Static.def_opt_chart_Show_Argument_Label);
                        Static.xml_chart_AxisX_Allow_Stagger = getAttributeValueBoolean("chart_AxisX_Allow_Stagger", Static.def_opt_chart_AxisX_Allow_Stagger);
                        Static.xml_chart_AxisX_Allow_Rotate = getAttributeValueBoolean("chart_AxisX_Allow_Rotate", Static.def_opt_chart_AxisX_Allow_Rotate);
                        Static.xml_chart_AxisX_Allow_Hide = getAttributeValueBoolean("chart_AxisX_Allow_Hide", Static.def_opt_chart_AxisX_Allow_Hide);
                        Static.xml_chart_Pattern_Group = getAttributeValue("chart_Pattern_Group", Static.def_opt_chart_Pattern_Group);
                        Static.xml_chart_Pattern_AxisX = getAttributeValue("chart_Pattern_AxisX", Static.def_opt_chart_Pattern_AxisX);
                    }

                    // goSection leaves the navigator on the devices element, and goDevice relies
                    // on that name to know it must move to the first child rather than to a
                    // sibling.
                    if (goSection("options;devices"))
                    {
                        // Despite its name, stop stays true while devices keep being found:
                        // goDevice returns false after the last device element, which ends the
                        // loop.
                        bool stop = true;
                        // Index into the xml_device arrays; device k of the file goes to slot k-1
                        // in document order, so the arrays must be large enough for every device
                        // element.
                        int i = 0;
                        while (stop)
                        {
                            stop = goDevice();
                            if (stop)
                            {

                                string al = getAttributeValue("alias", "notfound");
                                // getAttributeValue returns the navigator to the device element
                                // after each attribute, so the attributes can be read in any
                                // order.
                                Static.xml_device_Alias[i] = getAttributeValue("alias", Static.def_opt_device_Alias);
                                Static.xml_device_Ip[i] = getAttributeValue("ip", Static.def_opt_device_Ip);
                                Static.xml_device_Mac[i] = getAttributeValue("mac", Static.def_opt_device_Mac);
                                Static.xml_device_Nick[i] = getAttributeValue("nick", Static.def_opt_device_Nick);
                                Static.xml_device_Type[i] = getAttributeValue("type", Static.def_opt_device_Type);
                                Static.xml_device_User[i] = getAttributeValue("user", Static.def_opt_device_User);
                                Static.xml_device_Pasw[i] = getAttributeValue("pasw", Static.def_opt_device_Pasw);

                                Static.xml_device_bck_Abilitation[i] = getAttributeValueBoolean("bck_Abilitation", Static.def_opt_device_bck_Abilitation);
                                Static.xml_device_bck_Abilitation_Timing[i] = getAttributeValueBoolean("bck_Abilitation_Timing", Static.def_opt_device_bck_Abilitation_Timing);
                                Static.xml_device_bck_Abilitation_Cycling[i] = getAttributeValueBoolean("bck_Abilitation_Cycling", Static.def_opt_device_bck_Abilitation_Cycling);
                                Static.xml_device_bck_Cycling_Selection[i] = getAttributeValueInt("bck_Cycling_Selection", Static.def_opt_device_bck_Cycling_Selection);
                                Static.xml_device_bck_Timing_Check_1[i] = getAttributeValueBoolean("bck_Timing_Check_1", Static.def_opt_device_bck_Timing_Check_1);
                                Static.xml_device_bck_Timing_Check_2[i] = getAttributeValueBoolean("bck_Timing_Check_2", Static.def_opt_device_bck_Timing_Check_2);
                                Static.xml_device_bck_Timing_Check_3[i] = getAttributeValueBoolean("bck_Timing_Check_3", Static.def_opt_device_bck_Timing_Check_3);
                                Static.xml_device_bck_Timing_Check_4[i] = getAttributeValueBoolean("bck_Timing_Check_4", Static.def_opt_device_bck_Timing_Check_4);
                                Static.xml_device_bck_Timing_Selection_1[i] = getAttributeValue("bck_Timing_Selection_1", Static.def_opt_device_bck_Timing_Selection_1);
                                Static.xml_device_bck_Timing_Selection_2[i] = getAttributeValue("bck_Timing_Selection_2", Static.def_opt_device_bck_Timing_Selection_2);
                                Static.xml_device_bck_Timing_Selection_3[i] = getAttributeValue("bck_Timing_Selection_3", Static.def_opt_device_bck_Timing_Selection_3);
                                Static.xml_device_bck_Timing_Selection_4[i] = getAttributeValue("bck_Timing_Selection_4", Static.def_opt_device_bck_Timing_Selection_4);
                                Static.xml_device_bck_Abilitation_Type1[i] = getAttributeValueBoolean("bck_Abilitation_Type1", Static.def_opt_device_bck_Abilitation_Type1);
                                Static.xml_device_bck_Abilitation_Type2[i] = getAttributeValueBoolean("bck_Abilitation_Type2", Static.def_opt_device_bck_Abilitation_Type2);
                                Static.xml_device_bck_Abilitation_Type3[i] = getAttributeValueBoolean("bck_Abilitation_Type3", Static.def_opt_device_bck_Abilitation_Type3);
                                // When the backup section says to delete remote files, the file's
                                // move attributes are ignored: move type 1 becomes true and types
                                // 2 and 3 become false for every device.
                                if (Static.xml_bck_DeleteRemoteFile)
                                {
                                    Static.xml_device_bck_Move_Type1[i] = Static.xml_bck_DeleteRemoteFile;
                                    Static.xml_device_bck_Move_Type2[i] = false;
                                    Static.xml_device_bck_Move_Type3[i] = false;
                                }
                                else
                                {
                                    Static.xml_device_bck_Move_Type1[i] = getAttributeValueBoolean("bck_Move_Type1", Static.def_opt_device_bck_Move_Type1);
                                    Static.xml_device_bck_Move_Type2[i] = getAttributeValueBoolean("bck_Move_Type2", Static.def_opt_device_bck_Move_Type2);
                                    Static.xml_device_bck_Move_Type3[i] = getAttributeValueBoolean("bck_Move_Type3", Static.def_opt_device_bck_Move_Type3);
                                }
                                // Only incremented for a device actually found, so after the loop
                                // i equals the number of device elements read.
                                i++;
                            }
                            // Updated on every pass; its final value is the device count, which
                            // replaces the devicesNumber attribute read from the general section.
                            Static.xml_gen_DevicesNumber = i;
                        }

                    }

                }
                catch
                {
                }

                // Runs after the catch, so the reader is closed even when parsing stopped on an
                // exception.
                textReader.Close();

            }
            else
            {
                // No configuration file: the dialog sets Static.createNewConfiguration when a new
                // configuration should be built.
                iForm.ShowDialog();
                if (Static.createNewConfiguration)
                {
                    // The defaults go into the xml_ fields, but SaveXmlCfg reads only opt_ fields,
                    // so Static.XmlToOpt runs between setting them and saving them.
                    SetDefaultToXmlCfg();
                    Static.XmlToOpt();
                    // Writes the new file, with no devices because SetDefaultToXmlCfg sets the
                    // device count to 0.
                    SaveXmlCfg();
                }
                // Calls itself to load the file just written. If no file was created, the file is
                // still absent and this call shows the dialog again.
                ReadXmlCfg();
            }
        }


        /// <summary>
        /// Resets every general, backup, ntp, print, csv and chart xml_ field to its def_ value.
        /// The xml_device arrays are left as they are.
        /// </summary>
        public void SetDefaultToXmlCfg()
        {
            Static.xml_gen_Language = Static.def_opt_gen_Language;
            Static.xml_gen_ConfirmXmlAutoSave = Static.def_opt_gen_ConfirmXmlAutoSave;
            Static.xml_gen_ConfirmScanNet = Static.def_opt_gen_ConfirmScanNet;
            Static.xml_gen_Color_ScanNet = Static.def_opt_gen_Color_ScanNet;
            Static.xml_gen_ModbusTimeout = Static.def_opt_gen_ModbusTimeout;
            Static.xml_gen_NetTimeout = Static.def_opt_gen_NetTimeout;
            Static.xml_gen_NetRetry = Static.def_opt_gen_NetRetry;
            Static.xml_gen_DateFormat = Static.def_opt_gen_DateFormat;
            // Overwritten by the last statement, which sets the device count to 0.
            Static.xml_gen_DevicesNumber = Static.def_opt_gen_DevicesNumber;
            Static.xml_bck_AutoStart = Static.def_opt_bck_AutoStart;
            Static.xml_bck_DeleteRemoteFile = Static.def_opt_bck_DeleteRemoteFile;
            Static.xml_bck_DatalogPath = Static.def_opt_bck_DatalogPath;
            Static.xml_bck_DatalogTypeFiles = Static.def_opt_bck_DatalogTypeFiles;
            Static.xml_bck_SaveZipFiles = Static.def_opt_bck_SaveZipFiles;
            Static.xml_bck_DisableAutomaticRefresh = Static.def_opt_bck_DisableAutomaticRefresh;
            Static.xml_ntp_Abilitation = Static.def_opt_ntp_Abilitation;
            Static.xml_print_Header = Static.def_opt_print_Header;
            Static.xml_print_Footer = Static.def_opt_print_Footer;
            Static.xml_print_OneShot = Static.def_opt_print_OneShot;
            Static.xml_print_Loggin = Static.def_opt_print_Loggin;
            Static.xml_print_Events = Static.def_opt_print_Events;
            Static.xml_print_Recipe = Static.def_opt_print_Recipe;
            Static.xml_print_Title_R = Static.def_opt_print_Title_R;
            Static.xml_print_TitleOn_R = Static.def_opt_print_TitleOn_R;
            Static.xml_print_Header_H = Static.def_opt_print_Header_H;
            Static.xml_print_Footer_H = Static.def_opt_print_Footer_H;
            Static.xml_print_Title_H = Static.def_opt_print_Title_H;
            Static.xml_print_TitleOn_H = Static.def_opt_print_TitleOn_H;
            Static.xml_print_Header_A = Static.def_opt_print_Header_A;
            Static.xml_print_Footer_A = Static.def_opt_print_Footer_A;
            Static.xml_print_Title_A = Static.def_opt_print_Title_A;
            Static.xml_print_TitleOn_A = Static.def_opt_print_TitleOn_A;
            Static.xml_csv_DateFormat = Static.def_opt_csv_DateFormat;
            Static.xml_csv_TimeFormat = Static.def_opt_csv_TimeFormat;
            Static.xml_csv_Comma = Static.def_opt_csv_Comma;
            Static.xml_csv_Separator = Static.def_opt_csv_Separator;
            Static.xml_chart_Abilitation_ButtonDecLog = Static.def_opt_chart_Abilitation_ButtonDecLog;
            Static.xml_chart_DateTime_Separated = Static.def_opt_chart_DateTime_Separated;
            Static.xml_chart_Color_Grid = Static.def_opt_chart_Color_Grid;
            Static.xml_chart_Color_Cursor = Static.def_opt_chart_Color_Cursor;
            Static.xml_chart_ColorText_Cursor = Static.def_opt_chart_ColorText_Cursor;
            Static.xml_chart_ColorBackText_Cursor = Static.def_opt_chart_ColorBackText_Cursor;
            Static.xml_chart_Color_Frame = Static.def_opt_chart_Color_Frame;
            Static.xml_chart_Color_Area = Static.def_opt_chart_Color_Area;
            // Same 18 series indices used when saving and reading the chart section.
            for (int j = 0; j < 18; j++)
            {
                Static.xml_chart_Color_Series[j] = Static.def_opt_chart_Color_Series[j];
            }
            Static.xml_chart_Show_Argument_Label = Static.def_opt_chart_Show_Argument_Label;
            Static.xml_chart_AxisX_Allow_Stagger = Static.def_opt_chart_AxisX_Allow_Stagger;
            Static.xml_chart_AxisX_Allow_Rotate = Static.def_opt_chart_AxisX_Allow_Rotate;
            Static.xml_chart_AxisX_Allow_Hide = Static.def_opt_chart_AxisX_Allow_Hide;
            Static.xml_chart_Pattern_Group = Static.def_opt_chart_Pattern_Group;
            Static.xml_chart_Pattern_AxisX = Static.def_opt_chart_Pattern_AxisX;


            // Sets the device count to zero, so a configuration built from defaults starts with no
            // devices, whatever def_opt_gen_DevicesNumber holds.
            Static.xml_gen_DevicesNumber = 0;
        }

        /// <summary>
        /// Moves the navigator from the root down one child per ';'-separated name and returns
        /// whether the last move succeeded. For "options;general" it steps root, options, general
        /// and returns true. If general is missing it stops on options and returns false, so the
        /// caller skips that section's attributes. Names are matched with an empty namespace URI,
        /// so the elements must be in no namespace.
        /// </summary>
        private bool goSection(string nomeSezione)
        {
            bool found = false;
            int i = 0;
            bool res = true;

            String[] nomi = nomeSezione.Split(new char[] { ';' });

            // Starting from the root each time makes the result independent of where the previous
            // lookup left the cursor.
            navigator.MoveToRoot();
            while (!found)
            {
                // A failed MoveToChild leaves the navigator where it was, so on failure it sits on
                // the deepest element that was found.
                res = navigator.MoveToChild(nomi[i++], "");
                if (!res)
                {
                    found = true;
                }
                // Ends the walk after the last name even when every move succeeded; res then holds
                // the result of that last move.
                if (i >= nomi.Length)
                {
                    found = true;
                }
            }
            return res;
        }

        /// <summary>
        /// Advances the navigator to the next device element and returns whether one was found. On
        /// the first call the navigator is on devices, so it goes to the first child; later calls
        /// move to the next sibling element from the current device.
        /// </summary>
        private bool goDevice()
        {
            bool found = false;
            if (navigator.LocalName == "devices")
            {
                // The first child can be the comment that SaveXmlCfg writes before each device,
                // which is handled below. With no children the navigator stays on devices and
                // false is returned.
                found = navigator.MoveToFirstChild();
            }
            else
            {
                // MoveToNext with XPathNodeType.Element skips the comment nodes between devices.
                // After the last device it fails and the navigator stays on that device.
                found = navigator.MoveToNext(XPathNodeType.Element);
            }

            String s = navigator.LocalName;
            // Only the first child can be a comment at this point, because the sibling move above
            // already lands on elements. Stepping to the next element reaches the first device, or
            // returns false if the comment had no element after it.
            if (navigator.NodeType == XPathNodeType.Comment)
            {
                found = navigator.MoveToNext(XPathNodeType.Element);
                s = navigator.LocalName;
            }

            return found;
        }

        /// <summary>
        /// Reads one attribute of the element under the navigator, or returns defValue when it is
        /// absent. The navigator does not move when the attribute is missing.
        /// </summary>
        private String getAttributeValue(String attribute, String defValue)
        {
            String val = defValue;
            if (navigator.MoveToAttribute(attribute, ""))
            {
                val = navigator.Value;
                // Returning to the owning element is required: from an attribute node the next
                // MoveToAttribute would fail, and every later read would fall back to its default.
                navigator.MoveToParent();
            }
            return val;
        }

        /// <summary>
        /// A missing attribute returns the default as text, which is parsed back. For example, a
        /// default of true becomes "True" and then true again.
        /// </summary>
        private Boolean getAttributeValueBoolean(String attribute, Boolean defValue)
        {
            Boolean val = defValue;
            Boolean.TryParse(getAttributeValue(attribute, defValue.ToString()), out val);
            return val;
        }

        /// <summary>
        /// Works like the Boolean variant: for a missing attribute, a default of 5 becomes "5" and
        /// parses back to 5.
        /// </summary>
        private Int32 getAttributeValueInt(String attribute, Int32 defValue)
        {
            Int32 val = defValue;
            Int32.TryParse(getAttributeValue(attribute, defValue.ToString()), out val);
            return val;
        }

        private String getValueBoolean(Boolean opt)
        {
            return "";
        }

        /// <summary>
        /// Reduces the saved language to one of three culture names by substring match, checking
        /// it-IT, then fr-FR, then en-US. Any other value gives "en-US": "de-DE" yields "en-US",
        /// and "it-IT" yields "it-IT".
        /// </summary>
        public String getSavedCultureDevex()
        {

            String res = "en-US";
            // A null xml_gen_Language makes Contains throw; the catch leaves res at its initial
            // "en-US", so the method still returns a culture name.
            try
            {
                String patSaved = Static.xml_gen_Language;
                if (patSaved.Contains("it-IT"))
                {
                    res = "it-IT";
                }
                else if (patSaved.Contains("fr-FR"))
                {
                    res = "fr-FR";
                }
                else if (patSaved.Contains("en-US"))
                {
                    res = "en-US";
                }
                else
                {
                    res = "en-US";
                }
            }
            catch (Exception ex1)
            {

            }

            return res;
        }
    }
}
