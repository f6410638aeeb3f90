/*
 * Drives one camera's identity data and firmware from a single form. It opens a camera, then reads
 * and writes the MAC, serial and XML URL fields in EEPROM, and flashes or reads back the
 * bitstream, application and XML images. Flash updates run on background threads: each file is
 * written at its fixed flash address, then its length and byte-sum checksum are patched into an
 * 80-byte app table in flash and read back. Readback works the other way, taking length and
 * checksum from that table to know how many bytes to pull and to verify them. The MAC and serial
 * text are rebuilt from the date boxes, the production index and product data sent by
 * SerialMacForm. Most handlers check _curCam and the isUpdating flag before acting.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using Zennenex.LX;
using Zennenex.LX.Core;
using Zennenex.LX.Plugin;
using Zennenex.LX.View;
using Zennenex.LX.View.Utility;

namespace LXFirmwareUpdate
{
    public partial class UpdateForm : MetroFramework.Forms.MetroForm
    {
        /// <summary>
        /// Names joined to the chosen folder by UpdateFirmware and ReadbackFirmware. The XML file
        /// is packed into the zip name before flashing, and readback saves the XML region under the
        /// zip name.
        /// </summary>
        private const string BitstreamFileName = "bitstream.bin";
        private const string ApplicationFileName = "application.bin";
        private const string EepromFileName = "eeprom.bin";
        private const string XmlFileName = "gvrd-tpg.xml";
        private const string XmlZipFile = "LS-1010.zip";

        /// <summary>
        /// Flash layout: each image starts at its own fixed address, and the table at ApptableAddr
        /// holds ValidAppTableLength bytes of per-image records. Each record is 8 bytes at its
        /// InfoAddrInAppTable offset: a 4-byte big-endian length, then a 4-byte big-endian
        /// checksum. The three records therefore fill bytes 0–7, 24–31 and 40–47 of the 80-byte
        /// table.
        /// </summary>
        private const UInt32 BitstreamAddr = 0x00000000;
        private const UInt32 ApptableAddr = 0x00C00000;
        private const UInt32 XmlAddr = 0x00C20000;
        private const UInt32 ApplicationAddr = 0x00D00000;
        private const UInt32 ValidAppTableLength = 80;
        private const UInt32 BitstreamInfoAddrInAppTable = 0x00000000;
        private const UInt32 XmlUrlInfoAddrInAppTable = 0x00000018;
        private const UInt32 AppInfoAddrInAppTable = 0x00000028;

        /// <summary>
        /// EEPROM field addresses and sizes in bytes. Text fields are stored as ASCII and
        /// zero-padded to their full length. The MAC is stored as six raw bytes.
        /// </summary>
        private const UInt32 EepromBaseAddr = 0x00000000;
        private const UInt32 EepromLength = 0x00002000;
        private const UInt32 MacAddr = 0x00000000;
        private const UInt32 MacLength = 6;
        private const UInt32 SerialNumberAddr = 0x00000064;
        private const UInt32 SerialNumberLength = 16;
        private const UInt32 CMOSSerialNumberAddr = 0x00001040;
        private const UInt32 CMOSSerialNumberLength = 16;
        private const UInt32 LaserSerialNumberAddr = 0x00001060;
        private const UInt32 LaserSerialNumberLength = 16;
        private const UInt32 FirstXmlUrlAddr = 0x00001C00;
        private const UInt32 FirstXmlUrlLength = 512;
        private const UInt32 SecondXmlUrlAddr = 0x00001E00;
        private const UInt32 SecondXmlUrlLength = 512;

        /// <summary>
        /// Four 4-byte EEPROM words that btnResetLaserTime_Click overwrites with zeros.
        /// </summary>
        private const UInt32 LASERRUNSECONDS1ADDR = 0x00001020;
        private const UInt32 LASERRUNSECONDSCHECK1ADDR = 0x00001024;
        private const UInt32 LASERRUNSECONDS2ADDR = 0x00001028;
        private const UInt32 LASERRUNSECONDSCHECK2ADDR = 0x0000102C;

        /// <summary>
        /// The opened camera. It is null when none is open or after CameraEventChanged reports
        /// removal, and most handlers refuse to act while it is null.
        /// </summary>
        private LXCamera _curCam = null;
        /// <summary>
        /// Set while a firmware write runs on a worker thread and cleared when that write finishes.
        /// Button handlers read it to refuse overlapping work. It is a plain field shared by the UI
        /// thread and the workers.
        /// </summary>
        private bool isUpdating;

        /// <summary>
        /// Feature names matching the string literals btnExportParams_Click and WriteFPGA pass to
        /// the camera. SaveUserset is the argument SaveParam gives the UserSetSave command.
        /// </summary>
        private const string MemoryAddress = "MemoryAddress";
        private const string MemoryValueHex = "MemoryValueHex";
        private const string SensorRegisterAddress = "SensorRegisterAddress";
        private const string SensorRegisterValueHex = "SensorRegisterValueHex";
        private const int SaveUserset = 11;

        /// <summary>
        /// Working copy of the flash app table, shared by UpdateFirmwareInfo and
        /// ReadbackFirmwareInfo. Each of them refills it from flash at the start of every call.
        /// </summary>
        private byte[] _appTable = new byte[ValidAppTableLength];
        /// <summary>
        /// Source folder for updates. The update handlers refresh it from txtFirmwareFolder before
        /// starting, so a path typed by hand is used as well as one picked in the dialog.
        /// _readbackFolder is set only by the dialog in btnReadBack_Click.
        /// </summary>
        private string _firmwareFolder = string.Empty;
        private string _readbackFolder = string.Empty;
        /// <summary>
        /// XML file whose "LineLaserMode" child elements name the laser modes offered in
        /// cmbLaserMode.
        /// </summary>
        private string path = Path.Combine(Application.StartupPath, @"LxCam\LaserModeManl.xml");
        /// <summary>
        /// Product data received from SerialMacForm. UpdateSerialNum uses it only when it holds
        /// four entries, and entry 1 is also parsed as an LXLaserType name.
        /// </summary>
        private List<string> dataInfo = new List<string>();
        public UpdateForm()
        {
            // InitializeComponent must run first so that pnlLog exists. A LoggerViewer is then
            // docked to fill that panel. The resource language is loaded before ChangeLanguage
            // replaces the designer captions.
            InitializeComponent();

            LXStyleManager.Instance.SetFormStyle(this, true);
            LoggerViewer loggerViewer = new Zennenex.LX.Plugin.LoggerViewer();
            loggerViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlLog.Controls.Add(loggerViewer);

            CommonResource.GetLanguage();
            this.ChangeLanguage();
        }

        /// <summary>
        /// Replaces the designer's English captions with strings from the resource set loaded by
        /// CommonResource.GetLanguage. Controls not listed here, such as the check boxes and the
        /// date labels, keep their designer text.
        /// </summary>
        private void ChangeLanguage()
        {
            this.btnOpenCamera.Text = CommonResource.Resource.GetString("OpenCamera");
            this.btnCloseCamera.Text = CommonResource.Resource.GetString("CloseCamera");
            this.btnReadBack.Text = CommonResource.Resource.GetString("ReadbackAll");
            this.btnReadAppTable.Text = CommonResource.Resource.GetString("ReadbackAppTable");
            this.btnReadEEPROM.Text = CommonResource.Resource.GetString("ReadbackEEPROM");
            this.btnSelectFolder.Text = CommonResource.Resource.GetString("SelectFirmwareFolder");
            this.btnUpdate.Text = CommonResource.Resource.GetString("UpdateAll");
            this.btnUpdateApp.Text = CommonResource.Resource.GetString("UpdateApplication");
            this.btnUpdateBitstream.Text = CommonResource.Resource.GetString("UpdateBitstream");
            this.btnUpdateEEPROM.Text = CommonResource.Resource.GetString("UpdateEEPROM");
            this.btnUpdateXml.Text = CommonResource.Resource.GetString("UpdateXml");
            this.lblSerialNumber.Text = CommonResource.Resource.GetString("SerialNumber");
            this.lblCMOSSerialNum.Text = CommonResource.Resource.GetString("CMOSSerialNumber");
            this.lblLaserSerialNum.Text = CommonResource.Resource.GetString("LaserSerialNumber");
            this.lblLaserMode.Text = CommonResource.Resource.GetString("LaserMode");
        }

        /// <summary>
        /// Adds the element names under "LineLaserMode" to cmbLaserMode. It then selects the
        /// camera's laser type when the enum name matches one of them; with no match, nothing is
        /// selected.
        /// </summary>
        private void LoadLaserMode(LXLaserType laserModel)
        {
            foreach (XmlNode xn in XMLHelper.GetXmlNodeByXpath(path, "LineLaserMode").ChildNodes)
            {
                this.cmbLaserMode.Items.Add(xn.Name);
            }
            string LaserMode = laserModel.ToString();
            if (this.cmbLaserMode.Items.Contains(LaserMode))
            {
                // The change handler is detached around this selection. Otherwise, showing the
                // camera's own value would write LaserType back and run SaveParam.
                this.cmbLaserMode.SelectedIndexChanged -= new System.EventHandler(this.cmbLaserMode_SelectedIndexChanged);
                this.cmbLaserMode.SelectedIndex = this.cmbLaserMode.Items.IndexOf(LaserMode);
                this.cmbLaserMode.SelectedIndexChanged += new System.EventHandler(this.cmbLaserMode_SelectedIndexChanged);
            }
        }

        /// <summary>
        /// Forwards camera log messages to LogManager. Any level other than debug, warning or error
        /// is logged as Information.
        /// </summary>
        private void Cam_LogOutput(object sender, Zennenex.LX.LogOutputEventArgs e)
        {
            LogLevel level = LogLevel.Information;
            switch (e.Level)
            {
                case LX_LOG_LEVEL.LX_LOG_DEBUG: level = LogLevel.Debug; break;
                case LX_LOG_LEVEL.LX_LOG_WARNING: level = LogLevel.Warning; break;
                case LX_LOG_LEVEL.LX_LOG_ERROR: level = LogLevel.Error; break;
            }
            Zennenex.LX.Core.LogManager.Instance.Log(e.Log, level);
        }

        private void CameraEventChanged(object sender, Zennenex.LX.CameraEventArgs e)
        {
            // On removal the open and close buttons are reset and the reference is dropped, so
            // later handlers see no camera. Other event types are ignored.
            if ( e.EventType == LX_CAMERA_EVENT.CAMERA_EVENT_REMOVED)
            {
                this.btnCloseCamera.Enabled = false;
                this.btnOpenCamera.Enabled = true;
                _curCam = null;
            }
        }

        /// <summary>
        /// Picks a camera in the search dialog; the first camera it opened is used.
        /// </summary>
        private void btnOpenCamera_Click(object sender, EventArgs e)
        {
            using (MultiCameraSearchForm searchForm = new MultiCameraSearchForm())
            {
                searchForm.ShowSimulateBtn = false;
                if (DialogResult.OK != searchForm.ShowDialog())
                {
                    return;
                }
                ICamera carrier = searchForm.CarrierLst.Find(c => c is ICamera) as ICamera;
                // If the dialog returned no ICamera, ThereIsNoCamera is logged and the form is
                // left unchanged.
                if (carrier == null)
                {
                    LogManager.Instance.Log(CommonResource.Resource.GetString("ThereIsNoCamera"), LogLevel.Error);
                    return;
                }
                OpenCamera(carrier.Cam);
            }
        }

        /// <summary>
        /// Takes over an opened camera: its logs and events, its laser type, its EEPROM fields and
        /// today's date for the MAC and serial.
        /// </summary>
        private void OpenCamera(LXCamera cam)
        {
            _curCam = cam;
            // Handlers are attached before any read, so messages the camera raises during the
            // reads below are forwarded to LogManager.
            _curCam.LogOutput += Cam_LogOutput;
            _curCam.CameraEventChanged += CameraEventChanged;

            UInt64 laserType = 0;
            // If LaserType cannot be read, the combo box stays empty and no mode is selected.
            if (Common.GetIntFeatureValue(_curCam, "LaserType", ref laserType))
            {
                LoadLaserMode((LXLaserType)laserType);
            }
            ReadbackEEPROM();

            // Only the date boxes are filled here. txtMac and txtSerialNumber keep the values just
            // read from EEPROM until Enter is pressed in a date or index box, or until
            // SerialMacForm closes.
            this.txtYear.Text = DateTime.Now.Year.ToString();
            this.txtMonth.Text = DateTime.Now.Month.ToString();
            this.txtDate.Text = DateTime.Now.Day.ToString();
            this.btnOpenCamera.Enabled = false;
            this.btnCloseCamera.Enabled = true;
            // Enables the production controls that btnCloseCamera_Click disables again.
            this.txtProductIndex.Enabled = true;
            this.chkEnable.Enabled = true;
            this.btnSetProductInfo.Enabled = true;
        }

        /// <summary>
        /// Refused while an update is running, so the camera is not closed mid-write.
        /// </summary>
        private void btnCloseCamera_Click(object sender, EventArgs e)
        {
            if (isUpdating)
            {
                LogManager.Instance.Log("Updating now, please wait...", LogLevel.Warning);
                return;
            }

            if (_curCam != null)
            {
                // Handlers are detached before Close, so the closed camera no longer calls into
                // this form.
                _curCam.LogOutput -= Cam_LogOutput;
                _curCam.CameraEventChanged -= CameraEventChanged;
                _curCam.Close();
                _curCam = null;
                this.btnCloseCamera.Enabled = false;
                this.btnOpenCamera.Enabled = true;
                this.txtProductIndex.Enabled = false;
                this.chkEnable.Enabled = false;
                this.btnSetProductInfo.Enabled = false;
                // Unchecking raises chkEnable_CheckedChanged, which disables the three date boxes
                // as well.
                this.chkEnable.Checked = false;
            }
        }

        private void btnSelectFolder_Click(object sender, EventArgs e)
        {
            // The dialog opens at the last chosen folder. On OK, both the text box and
            // _firmwareFolder take the new path; on cancel, nothing changes.
            FolderBrowserDialog folderDialog = new FolderBrowserDialog();
            folderDialog.SelectedPath = _firmwareFolder;
            if (DialogResult.OK == folderDialog.ShowDialog())
            {
                this.txtFirmwareFolder.Text = folderDialog.SelectedPath;
                _firmwareFolder = folderDialog.SelectedPath;
            }
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            if (_curCam == null)
            {
                LogManager.Instance.Log("No camera!", LogLevel.Error);
                return;
            }

            if (isUpdating)
            {
                LogManager.Instance.Log("Updating now, please wait...", LogLevel.Warning);
                return;
            }
            _firmwareFolder = this.txtFirmwareFolder.Text;

            // The flag is set here on the UI thread, before the worker starts, so a second click
            // that arrives before the worker runs is already refused. UpdateAllFirmware clears it
            // on each of its exits.
            isUpdating = true;
            Thread threadUpdate = new Thread(new ThreadStart(UpdateAllFirmware));
            threadUpdate.IsBackground = true;
            threadUpdate.Start();
        }

        private void btnReadBack_Click(object sender, EventArgs e)
        {
            if (_curCam == null)
            {
                LogManager.Instance.Log("No camera!", LogLevel.Error);
                return;
            }

            if (isUpdating)
            {
                LogManager.Instance.Log("Updating now, please wait...", LogLevel.Warning);
                return;
            }

            FolderBrowserDialog folderDialog = new FolderBrowserDialog();
            folderDialog.SelectedPath = _readbackFolder;
            if (DialogResult.OK == folderDialog.ShowDialog())
            {
                _readbackFolder = folderDialog.SelectedPath;
                
                // Readback runs on a background thread into the folder just chosen; isUpdating is
                // not set for it.
                Thread threadReadback = new Thread(new ThreadStart(ReadbackAllFirmware));
                threadReadback.IsBackground = true;
                threadReadback.Start();
            }
        }

        private void btnReadEEPROM_Click(object sender, EventArgs e)
        {
            if (isUpdating)
            {
                LogManager.Instance.Log("Updating now, please wait...", LogLevel.Warning);
                return;
            }
            // Runs synchronously on the UI thread. ReadbackEEPROM itself logs and returns when no
            // camera is open.
            ReadbackEEPROM();
        }

        private void btnUpdateEEPROM_Click(object sender, EventArgs e)
        {
            if (isUpdating)
            {
                LogManager.Instance.Log("Updating now, please wait...", LogLevel.Warning);
                return;
            }
            // Runs synchronously. UpdateEEPROM writes each field from its text box and then
            // reloads it from the device.
            UpdateEEPROM();
        }
        private void btnResetLaserTime_Click(object sender, EventArgs e)
        {
            if (isUpdating)
            {
                LogManager.Instance.Log("Updating now, please wait...", LogLevel.Warning);
                return;
            }

            if (_curCam == null)
            {
                LogManager.Instance.Log("No camera!", LogLevel.Error);
                return;
            }

            // The same 4-byte zero buffer is written to each of the four words in turn. Each write
            // is attempted whatever happened to the previous one, and each result is logged on its
            // own.
            byte[] zeroWord = new byte[4];
            LX_CAMERA_STATUS status = _curCam.WriteToEEPROM(LASERRUNSECONDS1ADDR, zeroWord);
            if (status != LX_CAMERA_STATUS.SUCCESS)
            {
                LogManager.Instance.Log(string.Format("Set LASERRUNSECONDS1ADDR address error, {0}", status), LogLevel.Error);
            }
            else
            {
                LogManager.Instance.Log("Update LASERRUNSECONDS1ADDR address success!", LogLevel.Success);
            }

            status = _curCam.WriteToEEPROM(LASERRUNSECONDSCHECK1ADDR, zeroWord);
            if (status != LX_CAMERA_STATUS.SUCCESS)
            {
                LogManager.Instance.Log(string.Format("Set LASERRUNSECONDSCHECK1ADDR address error, {0}", status), LogLevel.Error);
            }
            else
            {
                LogManager.Instance.Log("Update LASERRUNSECONDSCHECK1ADDR address success!", LogLevel.Success);
            }

            status = _curCam.WriteToEEPROM(LASERRUNSECONDS2ADDR, zeroWord);
            if (status != LX_CAMERA_STATUS.SUCCESS)
            {
                LogManager.Instance.Log(string.Format("Set LASERRUNSECONDS2ADDR address error, {0}", status), LogLevel.Error);
            }
            else
            {
                LogManager.Instance.Log("Update LASERRUNSECONDS2ADDR address success!", LogLevel.Success);
            }

            status = _curCam.WriteToEEPROM(LASERRUNSECONDSCHECK2ADDR, zeroWord);
            if (status != LX_CAMERA_STATUS.SUCCESS)
            {
                LogManager.Instance.Log(string.Format("Set LASERRUNSECONDSCHECK2ADDR address error, {0}", status), LogLevel.Error);
            }
            else
            {
                LogManager.Instance.Log("Update LASERRUNSECONDSCHECK2ADDR address success!", LogLevel.Success);
            }
        }

        /// <summary>
        /// Reads the six MAC bytes and formats them as uppercase hex pairs joined by colons; bytes
        /// 0x00, 0x1A, 0x2B, 0x3C, 0x4D, 0x5E give "00:1A:2B:3C:4D:5E". On a failed read the error
        /// is logged and an empty string comes back, which blanks the text box.
        /// </summary>
        private string GetMacAddr()
        {
            byte[] macAddr = new byte[MacLength];
            LX_CAMERA_STATUS status = _curCam.ReadFromEEPROM(MacAddr, macAddr);
            if (status != LX_CAMERA_STATUS.SUCCESS)
            {
                LogManager.Instance.Log(string.Format("Get Mac address error, {0}", status), LogLevel.Error);
                return string.Empty;
            }
            else
            {
                LogManager.Instance.Log("Get Mac address success!", LogLevel.Success);
                return string.Format("{0:X2}:{1:X2}:{2:X2}:{3:X2}:{4:X2}:{5:X2}",
                    macAddr[0], macAddr[1], macAddr[2], macAddr[3], macAddr[4], macAddr[5]);
            }
        }

        /// <summary>
        /// Decodes all 16 bytes as ASCII, so the zero padding written by UpdateSerialNumber comes
        /// back as NUL characters at the end of the string. Writing that text back encodes them as
        /// zeros again, so a read followed by a write leaves the bytes unchanged. Returns an empty
        /// string on failure.
        /// </summary>
        private string GetSerialNumber()
        {
            byte[] serialBytes = new byte[SerialNumberLength];
            LX_CAMERA_STATUS status = _curCam.ReadFromEEPROM(SerialNumberAddr, serialBytes);
            if (status != LX_CAMERA_STATUS.SUCCESS)
            {
                LogManager.Instance.Log(string.Format("Get Serial number error, {0}", status), LogLevel.Error);
                return string.Empty;
            }
            else
            {
                LogManager.Instance.Log("Get Serial number success!", LogLevel.Success);
                return Encoding.ASCII.GetString(serialBytes);
            }
        }

        /// <summary>
        /// The same 16-byte ASCII read as GetSerialNumber, at the CMOS field's address.
        /// </summary>
        private string GetCMOSSerialNumber()
        {
            byte[] serialBytes = new byte[CMOSSerialNumberLength];
            LX_CAMERA_STATUS status = _curCam.ReadFromEEPROM(CMOSSerialNumberAddr, serialBytes);
            if (status != LX_CAMERA_STATUS.SUCCESS)
            {
                LogManager.Instance.Log(string.Format("Get CMOS Serial number error, {0}", status), LogLevel.Error);
                return string.Empty;
            }
            else
            {
                LogManager.Instance.Log("Get CMOS Serial number success!", LogLevel.Success);
                return Encoding.ASCII.GetString(serialBytes);
            }
        }

        /// <summary>
        /// The same 16-byte ASCII read as GetSerialNumber, at the laser field's address.
        /// </summary>
        private string GetLaserSerialNumber()
        {
            byte[] serialBytes = new byte[LaserSerialNumberLength];
            LX_CAMERA_STATUS status = _curCam.ReadFromEEPROM(LaserSerialNumberAddr, serialBytes);
            if (status != LX_CAMERA_STATUS.SUCCESS)
            {
                LogManager.Instance.Log(string.Format("Get Laser Serial number error, {0}", status), LogLevel.Error);
                return string.Empty;
            }
            else
            {
                LogManager.Instance.Log("Get Laser Serial number success!", LogLevel.Success);
                return Encoding.ASCII.GetString(serialBytes);
            }
        }

        /// <summary>
        /// Reads the whole 512-byte first URL slot as ASCII, with its padding returned as NUL
        /// characters. This first slot is the only URL shown in txtXmlUrl.
        /// </summary>
        private string GetFirstXmlUrl()
        {
            byte[] xmlUrl = new byte[FirstXmlUrlLength];
            LX_CAMERA_STATUS status = _curCam.ReadFromEEPROM(FirstXmlUrlAddr, xmlUrl);
            if (status != LX_CAMERA_STATUS.SUCCESS)
            {
                LogManager.Instance.Log(string.Format("Get First xml url error, {0}", status), LogLevel.Error);
                return string.Empty;
            }
            else
            {
                LogManager.Instance.Log("Get First xml url success!", LogLevel.Success);
                return Encoding.ASCII.GetString(xmlUrl);
            }
        }

        private bool UpdateMac(string macInfo)
        {
            // Expects six colon-separated hex parts. RemoveEmptyEntries drops empty parts before
            // the count check, so "00:5A:54::78:01" has five parts and is rejected without any
            // write.
            string[] macStrs = macInfo.Split(new char[]{ ':' }, StringSplitOptions.RemoveEmptyEntries);
            if (macStrs.Length != MacLength)
            {
                LogManager.Instance.Log("Mac address error!", LogLevel.Error);
                return false;
            }

            byte[] macArray = new byte[MacLength];
            byte byteValue;
            for (int i=0; i < MacLength; ++i)
            {
                // A part that does not parse as a hex byte, such as "1G" or "100", leaves that
                // byte 0, and the write below still goes ahead. Lowercase digits such as "3b"
                // parse normally.
                if (byte.TryParse(macStrs[i], System.Globalization.NumberStyles.HexNumber, null, out byteValue))
                {
                    macArray[i] = byteValue;
                }
            }

            LX_CAMERA_STATUS status = _curCam.WriteToEEPROM(MacAddr, macArray);
            if (status != LX_CAMERA_STATUS.SUCCESS)
            {
                LogManager.Instance.Log(string.Format("Set Mac address error, {0}", status), LogLevel.Error);
                return false;
            }
            else
            {
                LogManager.Instance.Log("Update Mac address success!", LogLevel.Success);
                return true;
            }
        }

        private bool UpdateSerialNumber(string serialNumber)
        {
            // ASCII encoding turns characters outside ASCII into '?'. The copy then cuts text
            // longer than 16 bytes and zero-pads shorter text; "AB12" fills bytes 0–3 and leaves
            // 12 zeros.
            byte[] serialByte = System.Text.Encoding.ASCII.GetBytes(serialNumber);
            byte[] serialArray = new byte[SerialNumberLength];
            Array.Copy(serialByte, serialArray, serialByte.Length < SerialNumberLength ? serialByte.Length : SerialNumberLength);
            LX_CAMERA_STATUS status = _curCam.WriteToEEPROM(SerialNumberAddr, serialArray);
            if (status != LX_CAMERA_STATUS.SUCCESS)
            {
                LogManager.Instance.Log(string.Format("Set Serial number error, {0}", status), LogLevel.Error);
                return false;
            }
            else
            {
                LogManager.Instance.Log("Update Serial number success!", LogLevel.Success);
                return true;
            }
        }

        private bool UpdateCMOSSerialNumber(string cmosSerialNumber)
        {
            // Same truncate-or-pad rule as UpdateSerialNumber, for the 16-byte CMOS field.
            byte[] serialByte = System.Text.Encoding.ASCII.GetBytes(cmosSerialNumber);
            byte[] serialArray = new byte[CMOSSerialNumberLength];
            Array.Copy(serialByte, serialArray, serialByte.Length < CMOSSerialNumberLength ? serialByte.Length : CMOSSerialNumberLength);
            LX_CAMERA_STATUS status = _curCam.WriteToEEPROM(CMOSSerialNumberAddr, serialArray);
            if (status != LX_CAMERA_STATUS.SUCCESS)
            {
                LogManager.Instance.Log(string.Format("Set CMOS Serial number error, {0}", status), LogLevel.Error);
                return false;
            }
            else
            {
                LogManager.Instance.Log("Update CMOS Serial number success!", LogLevel.Success);
                return true;
            }
        }

        private bool UpdateLaserSerialNumber(string laserSerialNumber)
        {
            // Same truncate-or-pad rule as UpdateSerialNumber, for the 16-byte laser field.
            byte[] serialByte = System.Text.Encoding.ASCII.GetBytes(laserSerialNumber);
            byte[] serialArray = new byte[LaserSerialNumberLength];
            Array.Copy(serialByte, serialArray, serialByte.Length < LaserSerialNumberLength ? serialByte.Length : LaserSerialNumberLength);
            LX_CAMERA_STATUS status = _curCam.WriteToEEPROM(LaserSerialNumberAddr, serialArray);
            if (status != LX_CAMERA_STATUS.SUCCESS)
            {
                LogManager.Instance.Log(string.Format("Set Laser Serial number error, {0}", status), LogLevel.Error);
                return false;
            }
            else
            {
                LogManager.Instance.Log("Update Laser Serial number success!", LogLevel.Success);
                return true;
            }
        }

        private bool UpdateFirstXmlUrl(string firstXmlUrl)
        {
            // The URL is cut at 512 bytes, or zero-padded to fill the whole slot.
            byte[] urlByte = System.Text.Encoding.ASCII.GetBytes(firstXmlUrl);
            byte[] urlArray = new byte[FirstXmlUrlLength];
            Array.Copy(urlByte, urlArray, urlByte.Length < FirstXmlUrlLength ? urlByte.Length : FirstXmlUrlLength);
            LX_CAMERA_STATUS status = _curCam.WriteToEEPROM(FirstXmlUrlAddr, urlArray);
            if (status != LX_CAMERA_STATUS.SUCCESS)
            {
                LogManager.Instance.Log(string.Format("Set first xml url error, {0}", status), LogLevel.Error);
                return false;
            }
            else
            {
                LogManager.Instance.Log("Update first xml url success!", LogLevel.Success);
                return true;
            }
        }

        private void ReadbackEEPROM()
        {
            if (_curCam == null)
            {
                LogManager.Instance.Log("No camera!", LogLevel.Error);
                return;
            }

            // Fills the five EEPROM text boxes one field at a time. Each Get method logs its own
            // result, and a field that fails to read shows as empty while the others still load.
            this.txtMac.Text = GetMacAddr();
            this.txtSerialNumber.Text = GetSerialNumber();
            this.txtCMOSSerialNum.Text = GetCMOSSerialNumber();
            this.txtLaserSerialNum.Text = GetLaserSerialNumber();
            this.txtXmlUrl.Text = GetFirstXmlUrl();
        }

        private void UpdateEEPROM()
        {
            if (_curCam == null)
            {
                LogManager.Instance.Log("No camera!", LogLevel.Error);
                return;
            }

            // Each field is written from its box and then read back, so the box shows what the
            // device now holds. A failed or rejected write does not stop the later fields: an
            // invalid MAC, for example, is not written, and the box is refilled with the stored
            // MAC.
            UpdateMac(this.txtMac.Text);
            this.txtMac.Text = GetMacAddr();

            UpdateSerialNumber(this.txtSerialNumber.Text);
            this.txtSerialNumber.Text = GetSerialNumber();

            UpdateCMOSSerialNumber(this.txtCMOSSerialNum.Text);
            this.txtCMOSSerialNum.Text = GetCMOSSerialNumber();

            UpdateLaserSerialNumber(this.txtLaserSerialNum.Text);
            this.txtLaserSerialNum.Text = GetLaserSerialNumber();

            UpdateFirstXmlUrl(this.txtXmlUrl.Text);
            this.txtXmlUrl.Text = GetFirstXmlUrl();
        }
        private void UpdateTxtMac()
        {
            // Joins the fixed prefix, the octet from GetMacTime and the two octets from
            // GetMacIndex. For 2023, month 11, day 15, index 1 this gives "00:5A:54:3b:78:01". A
            // helper returns null on an empty box, and null joins as empty, leaving a gap such as
            // "00:5A:54::78:01" that UpdateMac later rejects.
            string MacPrefix = "00:5A:54";
            string MacTime = GetMacTime();
            string MacIndex = GetMacIndex();
            this.txtMac.Text = MacPrefix + ":" + MacTime + ":" + MacIndex;
        }
        /// <summary>
        /// Builds the last two MAC octets from the day and the product index. The day fills the top
        /// 5 bits and the index fills the low 11 bits (0..2047). For example, day 15 with index 1
        /// gives 01111 00000000001 = 0x7801, which becomes "78:01". It returns null when the day or
        /// the product index is empty.
        /// </summary>
        private string GetMacIndex()
        {
            if (this.txtDate.Text == "" || this.txtProductIndex.Text == "")
            {
                return null;
            }

            int day = Convert.ToInt32(this.txtDate.Text);
            string DateString = Convert.ToString(day, 2).PadLeft(5, '0');
            string ProductIndexString = Convert.ToString(int.Parse(this.txtProductIndex.Text), 2).PadLeft(11, '0');
            int MacIndex = Convert.ToInt32(DateString + ProductIndexString, 2);
            // PadLeft only affects values below 0x10. Days 2–31 give at least 0x1000, so the hex
            // has four digits and the colon splits it evenly.
            string macIndexHex = MacIndex.ToString("X").PadLeft(2, '0');
            int colonPos = macIndexHex.Length / 2;
            string macIndexWithColon = macIndexHex.Insert(colonPos, ":");
            // Day 1 gives 0x0800–0x0BE7 for indexes up to 999, which is only three hex digits.
            // Index 1 yields "801", the colon lands after one digit as "8:01", and the leading "0"
            // restores "08:01".
            if (day == 1)
            {
                return "0" + macIndexWithColon;
            }
            return macIndexWithColon;
        }

        /// <summary>
        /// Builds one MAC octet from two hex digits: years since 2020, then the month. 2024 and
        /// March give "4" + "3" = "43". October gives a lowercase "a", so 2024-10 gives "4a".
        /// Returns null if either box is empty.
        /// </summary>
        private string GetMacTime()
        {
            if (this.txtYear.Text =="" || this.txtMonth.Text == "")
            {
                return null;
            }

            int yearOffset = Convert.ToInt32(this.txtYear.Text) - 2020;
            // An offset of 16 would print as two digits ("10"), so the offset is held at 15 and
            // the operator is warned.
            if (yearOffset >15)
            {
                yearOffset = 15;
                MessageBox.Show("当前年份超过使用期限，请联系技术人员！");
            }
            string macYearString = Convert.ToString(yearOffset, 16);
            string macMonthString = Convert.ToString(Convert.ToInt32(this.txtMonth.Text), 16);
            return macYearString + macMonthString;
        }

        private void txtYear_KeyDown(object sender, KeyEventArgs e)
        {
            // Acts only on Enter, and Handled keeps the key from the text box. An empty box is
            // left alone. Years 2020–2035 keep the single-digit offset GetMacTime needs. Otherwise
            // the box is reset to the current year, MAC and serial are rebuilt from it, and only
            // then is the message shown.
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                string year=txtYear.Text;
                if (year =="")
                {
                    return;
                }
                int Year = int.Parse(year);
                if (Year >= 2020 && Year <=2035 )
                {
                    UpdateTxtMac();
                    UpdateSerialNum();
                }
                else
                {
                    txtYear.Text = DateTime.Now.Year.ToString();
                    UpdateTxtMac();
                    UpdateSerialNum();
                    MessageBox.Show("请输入2020——2035间的年份！");
                }
            }
        }

        private void txtMonth_KeyDown(object sender, KeyEventArgs e)
        {
            // Same Enter handling as txtYear_KeyDown for months 1–12, falling back to the current
            // month.
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                if (txtMonth.Text == "")
                {
                    return;
                }
                int Month = int.Parse(this.txtMonth.Text);
                if (Month >= 1 && Month <= 12)
                {
                    UpdateTxtMac();
                    UpdateSerialNum();
                }
                else
                {
                    txtMonth.Text = DateTime.Now.Month.ToString();
                    UpdateTxtMac();
                    UpdateSerialNum();
                    MessageBox.Show("请输入正确的月份！");
                }
            }
        }

        private void txtDate_KeyDown(object sender, KeyEventArgs e)
        {
            // Same Enter handling for days 1–31, which fit the 5 bits GetMacIndex gives the day;
            // it falls back to the current day.
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                if (txtDate.Text == "")
                {
                    return;
                }
                int _Date = int.Parse(this.txtDate.Text);
                if (_Date >= 1 && _Date <= 31)
                {
                    UpdateTxtMac();
                    UpdateSerialNum();
                }
                else
                {
                    txtDate.Text = DateTime.Now.Day.ToString();
                    UpdateTxtMac();
                    UpdateSerialNum();
                    MessageBox.Show("请输入正确的日期时间！");
                }
            }
        }

        private void txtProductIndex_KeyDown(object sender, KeyEventArgs e)
        {
            // Accepts indexes 1–999, which fit both the 11 bits of GetMacIndex and the three
            // digits UpdateSerialNum pads to. Out-of-range input resets the box to 1 before the
            // rebuild.
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                if (txtProductIndex.Text == "")
                {
                    return;
                }
                int ProductIndex = int.Parse(this.txtProductIndex.Text);
                if (ProductIndex >= 1 && ProductIndex <= 999)
                {
                    UpdateTxtMac();
                    UpdateSerialNum();
                }
                else
                {
                    txtProductIndex.Text = "1";
                    UpdateTxtMac();
                    UpdateSerialNum();
                    MessageBox.Show("请输入1-999间的生产序号！");
                }
            }
        }

        private void chkEnable_CheckedChanged(object sender, EventArgs e)
        {
            // The year, month and day boxes are editable only while this box is checked. The box
            // itself is enabled only while a camera is open.
            if (this.chkEnable.Checked)
            {
                this.txtYear.Enabled = true;
                this.txtMonth.Enabled = true;
                this.txtDate.Enabled = true;
                return;
            }
            else
            {
                this.txtYear.Enabled = false;
                this.txtMonth.Enabled = false;
                this.txtDate.Enabled = false;
            }
        }
        private void UpdateSerialNum()
        {
            // Acts only once SerialMacForm has sent exactly four entries and the year has at least
            // two characters; otherwise the box is left as it is. The serial is entry 0, the last
            // two characters of entry 1, entries 2 and 3, then yy, mm, dd and the three-digit
            // index. For 2024, month 3, day 5 and index 7 the tail is "240305007".
            if (dataInfo.Count>0 && dataInfo.Count ==4 && this.txtYear.Text.Length >= 2)
            {
                string series = dataInfo[0];
                string laserModelSuffix = dataInfo[1].Substring(dataInfo[1].Length-2);
                string version = dataInfo[2];
                string variant = dataInfo[3];
                this.txtSerialNumber.Text = series + laserModelSuffix + version +variant + this.txtYear.Text.Substring(this.txtYear.Text.Length - 2) + this.txtMonth.Text.PadLeft(2, '0') + this.txtDate.Text.PadLeft(2, '0') + this.txtProductIndex.Text.PadLeft(3, '0');
            }
        }
        private void btnSetProductInfo_Click(object sender, EventArgs e)
        {
            // Each click opens a new SerialMacForm without blocking. DataSent stores its product
            // data, and FormClosed rebuilds the MAC and serial text, so the text reflects new data
            // only once the form closes.
            SerialMacForm serialMacForm = new SerialMacForm();
            serialMacForm.DataSent += SerialMacForm_DataSent;
            serialMacForm.FormClosed += SerialMacForm_FormClosed;
            serialMacForm.Show();
        }
        private void SerialMacForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            UpdateTxtMac();
            UpdateSerialNum();
        }
        private void SerialMacForm_DataSent(object sender, DataEventArgs e)
        {
             // This branch is taken whenever e.isChanged is true. The received list replaces
             // dataInfo, and with a camera open, entry 1 is parsed case-insensitively as an
             // LXLaserType name and written to LaserType. A name outside the enum, or a failed
             // write, logs an error. The prompt below shows only when nothing changed and no data
             // has arrived yet.
             if (e.isChanged && dataInfo.Count >= 0)
            {
                dataInfo.Clear();
                dataInfo = e.Data;
                if (_curCam != null)
                {
                    LXLaserType value;
                    if (Enum.TryParse(dataInfo[1], true, out value))
                    {
                        if (!Common.SetIntFeatureValue(_curCam, "LaserType", (int)value))
                        {
                            LogManager.Instance.Log("设置激光型号失败", LogLevel.Error);
                            return;
                        }
                    }
                    else
                    {
                        LogManager.Instance.Log("字符串不是枚举定义的名字！", LogLevel.Error);
                        return;
                    }
                }
            }
            else if (dataInfo.Count == 0)
            {
                MessageBox.Show("请点击'...'按钮，设置轮廓仪的相关信息！");
            }
        }

        private void UpdateXmlUrl(UInt32 xmlFileLength)
        {
            // When called from an update worker, the method re-invokes itself on the UI thread,
            // because it writes a text box.
            if (InvokeRequired)
            {
                Invoke(new Action<UInt32>(this.UpdateXmlUrl), xmlFileLength);
                return;
            }

            // Address and length are each printed as 8 hex digits. The address is 0xFE000000 +
            // XmlAddr = 0xFEC20000, so a 4660-byte zip gives
            // "Local:LS-1010.zip;FEC20000;00001234". UpdateFirmware then stores this text in the
            // EEPROM URL slot.
            this.txtXmlUrl.Text = string.Format("Local:{0};{1:X8};{2:X8}", XmlZipFile, (0xFE000000 + XmlAddr), xmlFileLength);
        }

        /// <summary>
        /// Adds every byte as an unsigned 32-bit value, wrapping past 0xFFFFFFFF without error in
        /// the default unchecked context; {0x01, 0xFF, 0x10} sums to 0x110. Null input gives 0, and
        /// so does an empty array.
        /// </summary>
        private UInt32 CalcBytesCheckSum(byte[] bytes)
        {
            if (bytes == null)
                return 0;

            UInt32 checkSum = 0;
            foreach (UInt32 data in bytes)
            {
                checkSum += data;
            }

            return checkSum;
        }

        /// <summary>
        /// A read-modify-write of the app table: the whole 80-byte table is read, only this image's
        /// 8-byte record changes, and the whole table is written back, so the other records keep
        /// their values. AppTable has no record and returns after the read without writing.
        /// </summary>
        private void UpdateFirmwareInfo(ContentType firmwareType, UInt32 length, UInt32 checksum)
        {
            LX_CAMERA_STATUS readStatus = _curCam.ReadFromFlash(ApptableAddr, _appTable);
            LogManager.Instance.Log(string.Format("Read firmware {0} info, {1}", firmwareType, readStatus), LogLevel.Success);
            // A failed read stops here, before anything is written from an outdated buffer.
            if (readStatus != LX_CAMERA_STATUS.SUCCESS)
            {
                LogManager.Instance.Log(string.Format("Read firmware {0} info failed, {1}", firmwareType, readStatus), LogLevel.Error);
                return;
            }
            LogManager.Instance.Log(string.Format("Write firmware length 0x{0:X8}, checksum 0x{1:X8}",
                length, checksum), LogLevel.Success);

            UInt32 addrOfInfo = 0;
            switch (firmwareType)
            {
                case ContentType.Bitstream:
                    addrOfInfo = BitstreamInfoAddrInAppTable;
                    break;
                case ContentType.AppTable:
                    return;
                case ContentType.XmlFile:
                    addrOfInfo = XmlUrlInfoAddrInAppTable;
                    break;
                case ContentType.Application:
                    addrOfInfo = AppInfoAddrInAppTable;
                    break;
            }
            // Length and checksum are stored big-endian, most significant byte first. Length
            // 0x00012345 in the application record at offset 40 puts 00 01 23 45 in bytes 40–43,
            // and the checksum goes in bytes 44–47.
            _appTable[addrOfInfo + 3] = (byte)( (length & 0x000000FF));
            _appTable[addrOfInfo + 2] = (byte)((length & 0x0000FF00)>>8);
            _appTable[addrOfInfo + 1] = (byte)((length & 0x00FF0000) >> 16);
            _appTable[addrOfInfo] = (byte)( (length & 0xFF000000)>>24 );
            _appTable[addrOfInfo + 7] = (byte)( checksum & 0x000000FF );
            _appTable[addrOfInfo + 6] = (byte)( (checksum & 0x0000FF00) >> 8 );
            _appTable[addrOfInfo + 5] = (byte)( (checksum & 0x00FF0000) >> 16 );
            _appTable[addrOfInfo + 4] = (byte)( (checksum & 0xFF000000) >> 24 );
            // The write status is only logged; the readback that follows is the check.
            LogManager.Instance.Log(string.Format("Update firmware {0} info, {1}", firmwareType, _curCam.WriteToFlash(ApptableAddr, _appTable).ToString()), LogLevel.Success);

            // Waits one second, then reads the record back from flash and logs it. Only a zero
            // length is flagged as an error.
            Thread.Sleep(1000);
            UInt32 readLength = 0;
            UInt32 readChecksum = 0;
            if (ReadbackFirmwareInfo(firmwareType, out readLength, out readChecksum))
            {
                LogManager.Instance.Log(string.Format("Check Firmware {0} length 0x{1:X8}, checksum 0x{2:X8}",
                                            firmwareType, readLength, readChecksum), LogLevel.Success);
                if (readLength == 0)
                {
                    LogManager.Instance.Log("Firmware length is error!", LogLevel.Error);
                    return;
                }
            }
            else
            {
                LogManager.Instance.Log(string.Format("Check firmware {0} lenght and checksum failed!",
                    firmwareType), LogLevel.Error);
                return;
            }
        }

        /// <summary>
        /// Flashes one image from _firmwareFolder, then records its length and checksum. For XML it
        /// also places the zip's location in the EEPROM URL field. AppTable and unknown types
        /// return at once.
        /// </summary>
        private void UpdateFirmware(ContentType firmwareType)
        {
            string firmFullFile = _firmwareFolder + "\\";
            UInt32 flashAddr = 0;
            switch (firmwareType)
            {
                case ContentType.Bitstream:
                    firmFullFile += BitstreamFileName;
                    flashAddr = BitstreamAddr;
                    break;
                case ContentType.AppTable:
                    return;
                case ContentType.Application:
                    firmFullFile += ApplicationFileName;
                    flashAddr = ApplicationAddr;
                    break;
                case ContentType.XmlFile:
                    // The old zip is deleted first. If the XML file is missing, no zip remains,
                    // and the existence check below reports it rather than flashing an earlier
                    // archive.
                    if (File.Exists(firmFullFile + XmlZipFile))
                        File.Delete(firmFullFile + XmlZipFile);
                    if (File.Exists(firmFullFile + XmlFileName))
                    {
                        // The zip holds a single entry named after the XML file.
                        using (ZipArchive zip = ZipFile.Open(firmFullFile + XmlZipFile, ZipArchiveMode.Create))
                        {
                            zip.CreateEntryFromFile(firmFullFile + XmlFileName, XmlFileName);
                        }
                    }

                    firmFullFile += XmlZipFile;
                    flashAddr = XmlAddr;
                    break;
                default:
                    return;
            }

            if ( !File.Exists(firmFullFile))
            {
                LogManager.Instance.Log(string.Format("Firmware {0} does'nt exist, file : {1}!", firmwareType.ToString(), firmFullFile), LogLevel.Error);
                return;
            }
            using (FileStream fs = new FileStream(firmFullFile, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                using (BinaryReader br = new BinaryReader(fs, Encoding.ASCII))
                {
                    // The whole file is read into memory and written in one WriteToFlash call at
                    // the image's start address. The one-second sleep follows every write, whether
                    // it succeeded or not.
                    byte[] binaryBytes = br.ReadBytes((int)fs.Length);
                    LX_CAMERA_STATUS status = _curCam.WriteToFlash(flashAddr, binaryBytes);
                    Thread.Sleep(1000);
                    if (status == LX_CAMERA_STATUS.SUCCESS)
                    {
                        LogManager.Instance.Log(string.Format("Update firmware {0} Success", firmwareType), LogLevel.Success);
                        // Length and checksum are taken from the same bytes just written, so a
                        // later readback can be verified against them.
                        UpdateFirmwareInfo(firmwareType, (UInt32)fs.Length, CalcBytesCheckSum(binaryBytes));
                        if (firmwareType == ContentType.XmlFile)
                            UpdateXmlUrl((UInt32)fs.Length);
                    }
                    else
                    {
                        LogManager.Instance.Log(string.Format("Update firmware {0} Failed {1}", firmwareType, status), LogLevel.Error);
                    }
                }
            }

            if ( firmwareType == ContentType.XmlFile)
            {
                // Runs on the UI thread through Invoke because it uses txtXmlUrl. The URL text set
                // above is stored in the first EEPROM URL slot and read back into the box. This
                // step is reached whenever the zip file existed.
                Invoke(new EventHandler((o, e) =>
                {
                    UpdateFirstXmlUrl(this.txtXmlUrl.Text);
                    this.txtXmlUrl.Text = GetFirstXmlUrl();
                }));
            }
        }

        /// <summary>
        /// Worker-thread body for Update All. Checked images are flashed in the order application,
        /// XML, bitstream, each followed by a two-second pause. isUpdating is cleared on both
        /// exits, including the missing-folder one, so the buttons unlock again.
        /// </summary>
        private void UpdateAllFirmware()
        {
            if (!Directory.Exists(_firmwareFolder))
            {
                LogManager.Instance.Log("Firmware folder does'nt exist!", LogLevel.Error);
                isUpdating = false;
                return;
            }

            if (this.chkApplication.Checked)
            {
                UpdateFirmware(ContentType.Application);
                Thread.Sleep(2000);
            }
            if (this.chkXML.Checked)
            {
                UpdateFirmware(ContentType.XmlFile);
                Thread.Sleep(2000);
            }
            if (this.chkBitstream.Checked)
            {
                UpdateFirmware(ContentType.Bitstream);
                Thread.Sleep(2000);
            }
            isUpdating = false;
        }

        /// <summary>
        /// ParameterizedThreadStart entry for the single-image buttons. The cast passes the boxed
        /// ContentType to the typed overload, which overload resolution prefers over this one, so
        /// this is not recursion. A null argument or a missing folder logs and returns without
        /// touching isUpdating.
        /// </summary>
        private void UpdateFirmware(object firmType)
        {
            if ( (firmType == null) || !Directory.Exists(_firmwareFolder))
            {
                LogManager.Instance.Log("Firmware folder does'nt exist!", LogLevel.Error);
                return;
            }

            // The flag is set here on the worker and cleared once the flash and app-table steps
            // have finished.
            isUpdating = true;
            UpdateFirmware((ContentType)firmType);
            isUpdating = false;
        }

        /// <summary>
        /// Refills _appTable from flash and decodes this type's record. Returns false only for
        /// AppTable and other types without a record. The read status is logged but not tested, so
        /// true means only that the type has a record.
        /// </summary>
        private bool ReadbackFirmwareInfo(ContentType firmwareType, out UInt32 length, out UInt32 checksum)
        {
            LogManager.Instance.Log(string.Format("Read firmware {0} info, {1}", firmwareType, _curCam.ReadFromFlash(ApptableAddr, _appTable)), LogLevel.Success);

            UInt32 addrOfInfo = 0;
            length = 0;
            checksum = 0;

            switch (firmwareType)
            {
                case ContentType.Bitstream:
                    addrOfInfo = BitstreamInfoAddrInAppTable;
                    break;
                case ContentType.XmlFile:
                    addrOfInfo = XmlUrlInfoAddrInAppTable;
                    break;
                case ContentType.Application:
                    addrOfInfo = AppInfoAddrInAppTable;
                    break;
                default:
                    return false;
            }
            // Each byte is ORed into the low 8 bits and then shifted up to make room for the next;
            // the last byte is not shifted. Bytes 00 01 23 45 give 0x00012345.
            length = length | _appTable[addrOfInfo];      length <<= 8;
            length = length | _appTable[addrOfInfo + 1];  length <<= 8;
            length = length | _appTable[addrOfInfo + 2];  length <<= 8;
            length = length | _appTable[addrOfInfo + 3];

            checksum = checksum | _appTable[addrOfInfo + 4];  checksum <<= 8;
            checksum = checksum | _appTable[addrOfInfo + 5];  checksum <<= 8;
            checksum = checksum | _appTable[addrOfInfo + 6];  checksum <<= 8;
            checksum = checksum | _appTable[addrOfInfo + 7];

            return true;
        }

        /// <summary>
        /// Uses the length recorded in the app table, so a zero or unreadable record stops before
        /// any image read.
        /// </summary>
        private void ReadbackFirmware(ContentType firmwareType)
        {
            UInt32 readLength = 0;
            UInt32 readChecksum = 0;
            if (ReadbackFirmwareInfo(firmwareType, out readLength, out readChecksum))
            {
                LogManager.Instance.Log(string.Format("Firmware {0} length 0x{1:X8}, checksum 0x{2:X8}",
                                            firmwareType, readLength, readChecksum), LogLevel.Success);
                if (readLength == 0)
                {
                    LogManager.Instance.Log("Firmware length is error!", LogLevel.Error);
                    return;
                }
            }
            else
            {
                LogManager.Instance.Log(string.Format("Get firmware {0} lenght and checksum failed!",
                    firmwareType), LogLevel.Error);
                return;
            }

            string firmFullFile = _readbackFolder + "\\";
            UInt32 flashAddr = 0;
            switch (firmwareType)
            {
                case ContentType.Bitstream:
                    firmFullFile += BitstreamFileName;
                    flashAddr = BitstreamAddr;
                    break;
                case ContentType.Application:
                    firmFullFile += ApplicationFileName;
                    flashAddr = ApplicationAddr;
                    break;
                case ContentType.XmlFile:
                    firmFullFile += XmlZipFile;
                    flashAddr = XmlAddr;
                    break;
                case ContentType.AppTable:
                    return;
                default:
                    return;
            }

            // The buffer size sets how many bytes ReadFromFlash returns: exactly the recorded
            // length, from the image's start address.
            byte[] firmwareData = new byte[readLength];
            LX_CAMERA_STATUS status = _curCam.ReadFromFlash(flashAddr, firmwareData);
            if ( status != LX_CAMERA_STATUS.SUCCESS)
            {
                LogManager.Instance.Log(string.Format("Readback firmware {0} Failed {1}!",
                    firmwareType, status), LogLevel.Error);
                return;
            }
            LogManager.Instance.Log(string.Format("Readback firmware {0} Success!",
                    firmwareType), LogLevel.Success);

            // The recomputed byte sum is compared with the recorded checksum. A mismatch is
            // logged, but the data is still saved below.
            UInt32 checkSum = CalcBytesCheckSum(firmwareData);
            if (checkSum != readChecksum)
            {
                LogManager.Instance.Log(string.Format("Checksum not the same, base 0x{0:X8}, real 0x{1:X8}!",
                    readChecksum, checkSum), LogLevel.Error);
            }

            // Any existing file is deleted first, because FileMode.CreateNew throws if the file
            // already exists.
            if (File.Exists(firmFullFile))
                File.Delete(firmFullFile);
            using (FileStream fs = new FileStream(firmFullFile, FileMode.CreateNew))
            {
                using (BinaryWriter bw = new BinaryWriter(fs, Encoding.ASCII))
                {
                    bw.Write(firmwareData);
                }
            }
        }

        private void ReadbackAllFirmware()
        {
            if (!Directory.Exists(_readbackFolder))
            {
                LogManager.Instance.Log("Firmware folder does'nt exist!", LogLevel.Error);
                return;
            }

            // Each image is read back on its own, in this order; a failure in one is logged and
            // the next still runs.
            ReadbackFirmware(ContentType.Bitstream);
            ReadbackFirmware(ContentType.Application);
            ReadbackFirmware(ContentType.XmlFile);
        }

        /// <summary>
        /// Logs one app-table record without reading the image, using the same checks as the start
        /// of ReadbackFirmware.
        /// </summary>
        private void ReadAndLogFirmwareInfo(ContentType firmwareType)
        {
            UInt32 readLength = 0;
            UInt32 readChecksum = 0;
            if (ReadbackFirmwareInfo(firmwareType, out readLength, out readChecksum))
            {
                LogManager.Instance.Log(string.Format("Firmware {0} length 0x{1:X8}, checksum 0x{2:X8}",
                                            firmwareType, readLength, readChecksum), LogLevel.Success);
                if (readLength == 0)
                {
                    LogManager.Instance.Log("Firmware length is error!", LogLevel.Error);
                    return;
                }
            }
            else
            {
                LogManager.Instance.Log(string.Format("Get firmware {0} lenght and checksum failed!",
                    firmwareType), LogLevel.Error);
                return;
            }
        }

        private void btnReadAppTable_Click(object sender, EventArgs e)
        {
            if (_curCam == null)
            {
                LogManager.Instance.Log("No camera!", LogLevel.Error);
                return;
            }

            if (isUpdating)
            {
                LogManager.Instance.Log("Updating now, please wait...", LogLevel.Warning);
                return;
            }

            // Runs on the UI thread and re-reads the app table from flash once per image, three
            // reads in all.
            ReadAndLogFirmwareInfo(ContentType.Bitstream);
            ReadAndLogFirmwareInfo(ContentType.Application);
            ReadAndLogFirmwareInfo(ContentType.XmlFile);
        }

        private void btnUpdateBitstream_Click(object sender, EventArgs e)
        {
            if (_curCam == null)
            {
                LogManager.Instance.Log("No camera!", LogLevel.Error);
                return;
            }

            if (isUpdating)
            {
                LogManager.Instance.Log("Updating now, please wait...", LogLevel.Warning);
                return;
            }

            // Same start-up as btnUpdate_Click but for one image; isUpdating is left for the
            // worker to set. This button starts hidden in the designer layout.
            _firmwareFolder = this.txtFirmwareFolder.Text;
            Thread threadUpdate = new Thread(new ParameterizedThreadStart(UpdateFirmware));
            threadUpdate.IsBackground = true;
            threadUpdate.Start(ContentType.Bitstream);
        }

        private void btnUpdateApp_Click(object sender, EventArgs e)
        {
            if (_curCam == null)
            {
                LogManager.Instance.Log("No camera!", LogLevel.Error);
                return;
            }

            if (isUpdating)
            {
                LogManager.Instance.Log("Updating now, please wait...", LogLevel.Warning);
                return;
            }

            // Application-only counterpart of btnUpdateBitstream_Click. This button also starts
            // hidden in the designer layout.
            _firmwareFolder = this.txtFirmwareFolder.Text;
            Thread threadUpdate = new Thread(new ParameterizedThreadStart(UpdateFirmware));
            threadUpdate.IsBackground = true;
            threadUpdate.Start(ContentType.Application);
        }

        private void btnUpdateXml_Click(object sender, EventArgs e)
        {
            if (_curCam == null)
            {
                LogManager.Instance.Log("No camera!", LogLevel.Error);
                return;
            }

            if (isUpdating)
            {
                LogManager.Instance.Log("Updating now, please wait...", LogLevel.Warning);
                return;
            }

            // XML-only counterpart. Its worker also refreshes txtXmlUrl and the EEPROM URL slot.
            _firmwareFolder = this.txtFirmwareFolder.Text;

            Thread threadUpdate = new Thread(new ParameterizedThreadStart(UpdateFirmware));
            threadUpdate.IsBackground = true;
            threadUpdate.Start(ContentType.XmlFile);
        }

        private void btnExportParams_Click(object sender, EventArgs e)
        {
            if (_curCam == null)
            {
                LogManager.Instance.Log("No camera!", LogLevel.Error);
                return;
            }

            if (isUpdating)
            {
                LogManager.Instance.Log("Updating now, please wait...", LogLevel.Warning);
                return;
            }

            SaveFileDialog sfd = new SaveFileDialog();
            if ( sfd.ShowDialog() == DialogResult.OK)
            {
                // Dumps sensor and FPGA register values to the chosen text file on a background
                // thread. Each value is read by first setting an address feature and then reading
                // the matching value feature, so the two calls must stay in that order.
                Thread threadSaveParams = new Thread(new ThreadStart(() =>
                {
                    // The loop body runs once, for index 0.
                    for (int index = 0; index < 1; ++index)
                    {
                        using (StreamWriter sw = new StreamWriter(sfd.FileName))
                        {
                            UInt64 regValue = 0;

                            sw.WriteLine("CMOS Register:");
                            // Sensor registers 0–125 are written one per line as a 4-digit hex
                            // address and value. regValue is reset each time, so a failed read
                            // prints 0000 rather than the previous value.
                            for (UInt32 reg = 0; reg <= 125; ++reg)
                            {
                                regValue = 0;
                                Common.SetIntFeatureValue(_curCam, "SensorRegisterAddress", (int)reg);
                                Common.GetIntFeatureValue(_curCam, "SensorRegisterValueHex", ref regValue);
                                sw.WriteLine("{0:X4}\t{1:X4}", reg, regValue);
                            }
                            sw.WriteLine();

                            sw.WriteLine("FPGA Register:");
                            // Each FPGA range is inclusive and stepped by 4 in WriteFPGA; 0 to 140
                            // gives 36 lines.
                            WriteFPGA(sw, 0, 140);
                            WriteFPGA(sw, 0x1000, 0x10AC);
                            WriteFPGA(sw, 0x2000, 0x217C);
                            WriteFPGA(sw, 0x3000, 0x3078);
                            WriteFPGA(sw, 0x4000, 0x4400);
                            WriteFPGA(sw, 0x8400, 0x8848);
                        }
                    }
                }
                ));
                threadSaveParams.IsBackground = true;
                threadSaveParams.Start();
            }
        }

        /// <summary>
        /// Writes one line per 32-bit word from startReg to endReg inclusive, stepping 4 bytes, as
        /// a 4-digit hex address and an 8-digit hex value. A blank line follows each range. The
        /// address is cast to int for the feature call.
        /// </summary>
        private void WriteFPGA(StreamWriter sw, UInt32 startReg, UInt32 endReg)
        {
            UInt64 regValue = 0;
            for (UInt32 reg = startReg; reg <= endReg; reg += 4)
            {
                regValue = 0;
                Common.SetIntFeatureValue(_curCam, "MemoryAddress", (int)reg);
                Common.GetIntFeatureValue(_curCam, "MemoryValueHex", ref regValue);
                sw.WriteLine("{0:X4}\t{1:X8}", reg, regValue);
            }
            sw.WriteLine();
        }

        private void btnResetFpga_Click(object sender, EventArgs e)
        {
            if (_curCam == null)
            {
                LogManager.Instance.Log(CommonResource.Resource.GetString("ThereIsNoCamera"), LogLevel.Error);
                return;
            }
            // Sends the soft reboot command. Only on success is the camera closed through
            // btnCloseCamera_Click, which itself refuses while isUpdating is set. On failure a
            // message box is shown and the camera stays open.
            LX_CAMERA_STATUS status = _curCam.SetCommand("SystemSoftReboot",81);
            if (status != LX_CAMERA_STATUS.SUCCESS)
            {
                MessageBox.Show("Fpga重启失败！");
                return;
            }

            btnCloseCamera_Click(sender, e);
        }

        private void cmbLaserMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            LXLaserType laserType;
            // Parses the selected item case-insensitively as an LXLaserType name, writes it to
            // LaserType, and on success persists it with SaveParam. A name outside the enum does
            // nothing.
            if (Enum.TryParse(this.cmbLaserMode.SelectedItem.ToString(), true, out laserType))
            {
                if (Common.SetIntFeatureValue(_curCam, "LaserType", (int)laserType))
                {
                    LogManager.Instance.Log("设置激光型号成功！", LogLevel.Success);
                    SaveParam();
                    return;
                }
                LogManager.Instance.Log("设置激光型号失败！", LogLevel.Error);
                return;
            }
        }


        /// <summary>
        /// Issues the save command; success is logged only when the camera accepts it.
        /// </summary>
        private void SaveParam()
        {
            if (_curCam == null)
            {
                LogManager.Instance.Log("There Is No Camera", LogLevel.Error);
                return;
            }
            LX_CAMERA_STATUS status = _curCam.SetCommand("UserSetSave", SaveUserset);
            if (status != LX_CAMERA_STATUS.SUCCESS)
            {
                LogManager.Instance.Log("UserSetSave Failed: " + status.ToString(), LogLevel.Error);
                return;
            }
            LogManager.Instance.Log("保存激光型号参数成功！", LogLevel.Information); ;
        }
    }
}
