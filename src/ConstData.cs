/*
 * Holds the application's settings in a shape that XmlSerializer can read and write. Version and
 * Color are not stored directly: each is marked XmlIgnore and mirrored by a string or int property
 * written under the same element name. The remaining properties are plain strings, ints, enums and
 * a Point, all serialised as they are.
 */
using System;
using System.Drawing;
using System.Xml.Serialization;

namespace museIniEditor
{
    public class ConstData
    {
        #region Property
        [XmlIgnore]
        public Version ExeVersion
        {
            get;
            set;
        }
        /// <summary>
        /// On load, a null value leaves ExeVersion unchanged. A string that Version cannot parse
        /// makes the constructor throw, and that stops deserialisation.
        /// </summary>
        [XmlElement("ExeVersion")]
        public string VersionString
        {
            get
            {
                return ExeVersion.ToString();
            }
            set
            {
                if (value != null)
                {
                    ExeVersion = new Version(value);
                }
            }
        }
        public string museIniFilePath
        {
            get;
            set;
        }
        public string HRM_HelpViewerPath
        {
            get;
            set;
        }
        public string HED_EditorPath
        {
            get;
            set;
        }
        public string HEP_EditorOption
        {
            get;
            set;
        }
        public string HSF_SoundFontPath
        {
            get;
            set;
        }
        public string HST_VSTiPath
        {
            get;
            set;
        }
        public string HLM_LAMEPath
        {
            get;
            set;
        }
        public string HLP_LylyPondPath
        {
            get;
            set;
        }
        [XmlIgnore]
        public Color TCL_TextBackGroundColor
        {
            get;
            set;
        }
        /// <summary>
        /// The colour round-trips through its packed ARGB int, so opaque white is stored as -1. A
        /// named colour comes back as an unnamed one with the same value.
        /// </summary>
        [XmlElement("TCL_TextBackGroundColor")]
        public int TCL_TextBackGroundColorIntValue
        {
            get
            {
                return TCL_TextBackGroundColor.ToArgb();
            }
            set
            {
                TCL_TextBackGroundColor=Color.FromArgb(value);
            }
        }
        public int LGM_HistorySize
        {
            get;
            set;
        }
        /// <summary>
        /// XmlSerializer writes enum properties such as this one as member names, not as numbers.
        /// </summary>
        public Form1.ONOFFEnum LGP_HistoryAutoPlay
        {
            get;
            set;
        }
        public Form1.ONOFFEnum OCT_OctaveCheck
        {
            get;
            set;
        }
        public Form1.ONOFFEnum GSR_GSReset
        {
            get;
            set;
        }
        public int VLF_SoundFontDelay
        {
            get;
            set;
        }
        public int VLT_VSTiDelay
        {
            get;
            set;
        }
        public Form1.ONOFFEnum SFL_SoundFontPreLoad
        {
            get;
            set;
        }
        public Form1.PALEnum PAL_VSTiOpsition
        {
            get;
            set;
        }
        public string sys_Section
        {
            get;
            set;
        }
        public Point location
        {
            get;
            set;
        }
        #endregion
    }
}
