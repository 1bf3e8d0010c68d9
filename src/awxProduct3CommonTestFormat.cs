/*
 * Decides whether input belongs to the AWX product 3 common format, answering with the strings
 * "yes" or "no". The constructor sets the deploy path and registered name. The file test reads the
 * header and rejects element ID 21, while the header test declines every input.
 */
using System;
using AWXToolbox;

namespace renvofen.micaps3
{
    /// <summary>
    /// RENVOFEN_MICAPS3 AWXProduct3格式解析模块，用来识别后续操作所用的Reader
    /// </summary>
    public class awxProduct3CommonTestFormat : TestFormatClass
    {
        /// <summary>
        /// 模块类属性设置
        /// </summary>
        public awxProduct3CommonTestFormat()
        {
            // Concatenated onto the application base directory with a forward slash.
            deployPath = AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "/modual/awxProduct3Common";//程序所在目录下modual子目录下
            registeredName = "RENVOFEN_MICAPS3_AWXPRODUCT3COMMON";//向环境注册的名字      
        }
        /// <summary>
        /// 覆盖类方法
        /// </summary>
        #region 覆盖类方法   

        public override string TestFormatByFileName(string filename)
        {
            try
            {
                AWXProduct3 awx = new AWXProduct3();
                // The && short-circuit means elementID is only checked after ReadHead succeeds.
                if (awx.ReadHead(filename) && awx.m_head2.elementID != 21)
                {
                    return "yes";
                }
                return "no";
            }
            catch
            {
                // Any exception while reading, such as a missing or unreadable file, becomes "no"
                // instead of propagating.
                return "no";
            }
        }

        public override string TestFormatByXmlFlag(string xmlFlag)
        {
            // Exact, case-sensitive match; this flag lacks the COMMON suffix used in
            // registeredName.
            if (xmlFlag == "RENVOFEN_MICAPS3_AWXPRODUCT3")
            {
                return "yes";
            }
            return "no";
        }

        public override string TestFormatByHeader(string header)
        {
            return "no";
        }

        #endregion
    }
}
