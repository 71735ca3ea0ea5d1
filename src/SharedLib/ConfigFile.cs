/*
 * Reads and writes config.ini in the program's base directory through the kernel32 private-profile
 * functions. One shared instance comes from Instanse, and the fileName setter must run before any
 * read or write because every call passes the stored path. The string indexer and the one-argument
 * Get and Set use section "sys"; the other overloads name a section. Values are read into
 * fixed-size buffers of 1024 characters for a single value and 10240 for section or key lists.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;
using System.IO;

namespace SharedLib
{
    /// <summary>
    /// 使用Windows API读写Ini文件
    /// </summary>
    public class ConfigFile
    {
        private static ConfigFile _instance = null;
        /// <summary>
        /// Created on first access; later calls return the same object.
        /// </summary>
        public static ConfigFile Instanse
        {
            get
            {
                if (_instance == null)
                    _instance = new ConfigFile();
                return _instance;
            }
        }
        /// <summary>
        /// Private, so Instanse is the only way to get an object.
        /// </summary>
        private ConfigFile()
        {
            
        }

        private string _fileName;
        /// <summary>
        /// 配置文件全名。包含全路径
        /// </summary>
        public string fileName
        {
            get
            {
                return _fileName;
            }
            set
            {
                // The assigned value is not used: the path is always the base directory plus
                // "config.ini".
                string strFile = AppDomain.CurrentDomain.BaseDirectory + "config.ini";

                //判断文件是否存在
                if (!File.Exists(strFile))
                {  //文件不存在则创建文件并写入内容
                    try
                    {
                       // Creates an empty file and closes its handle at once, so the profile
                       // functions can open it. A creation failure is passed on to the caller.
                       FileStream r = File.Create(strFile);
                        r.Close();

                    }
                    catch (Exception e)
                    {
                        throw e;
                    }
                }

                _fileName = strFile;
            }
        }

        [DllImport("kernel32")]//返回0表示失败，非0为成功
        private static extern int WritePrivateProfileString(string section, string key, string val, string filePath);

        [DllImport("kernel32")]//返回取得字符串缓冲区的长度
        private static extern long GetPrivateProfileString(string section, string key, string def, StringBuilder retVal,int size, string filePath);

        [DllImport("kernel32")]
        private static extern uint GetPrivateProfileInt(string section, string key, uint nDefault, string filePath);

        /// <summary>
        /// Fills the buffer with "key=value" entries, each ending in a null character.
        /// </summary>
        [DllImport("kernel32")]
        private static extern uint GetPrivateProfileSection(string section, [Out] char[] retVal, uint nSize, string filePath);

        [DllImport("kernel32")]
        private static extern uint GetPrivateProfileSectionNames([Out] char[] retVal, uint nSize, string lpFileName);

        /// <summary>
        /// Reads and writes section "sys". A missing key reads as an empty string, and a value
        /// longer than the 1024-character buffer comes back cut short.
        /// </summary>
        public string this[string key]
        {
            get
            {
                return Get("sys", key);
            }
            set
            {
                Set("sys", key, value);
            }
        }

        /// <summary>
        /// Returns the key names of a section. Entries come back separated by null characters, and
        /// the unused tail of the buffer splits into empty strings, which are skipped.
        /// </summary>
        public List<string> GetItems(string section)
        {
            char[] retVal = new char[10240];
            GetPrivateProfileSection(section, retVal, 10240, this.fileName);
            string txt = new string(retVal);
            List<string> keyList = new List<string>();
            foreach (var line in txt.Split('\0'))
            {
                string line1 = line.Trim();
                if (string.IsNullOrEmpty(line1)) continue;
                // Keeps the text before "=" for a "key=value" entry or for a bare key. An entry
                // with more than one "=", such as "a=b=c", is left out.
                var kv = line1.Split('=');
                if (kv.Length == 2)
                    keyList.Add(kv[0].Trim());
                else if (kv.Length == 1)
                    keyList.Add(kv[0].Trim());

            }
            return keyList;
        }

        /// <summary>
        /// 返回节点列表
        /// </summary>
        /// <returns></returns>
        public List<string> GetSections()
        {
            // Section names are separated by null characters in the same way; blanks are skipped.
            char[] retVal = new char[10240];
            GetPrivateProfileSectionNames(retVal, 10240, this.fileName);
            string txt = new string(retVal);
            List<string> keyList = new List<string>();
            foreach (var line in txt.Split('\0'))
            {
                string line1 = line.Trim();
                if (string.IsNullOrEmpty(line1)) continue;
                keyList.Add(line1);
            }
            return keyList;
        }

        /// <summary>
        /// 读Int整数类型
        /// </summary>
        /// <param name="section"></param>
        /// <param name="key"></param>
        /// <param name="iDefault">找不到返回默认值0</param>
        /// <returns></returns>
        public int GetInt(string section, string key,int iDefault= 0)
        {
            // The default goes through uint and back, so -1 comes back as -1.
            return (int)GetPrivateProfileInt(section, key, (uint)iDefault, this.fileName);
        }

        /// <summary>
        /// 读取布尔：配置文件中未找到Key则返回默认值false
        /// </summary>
        /// <param name="section"></param>
        /// <param name="key"></param>
        /// <param name="bDefault"></param>
        /// <returns></returns>
        public bool GetBool(string section, string key,bool bDefault=false)
        {
            // Any parsed value above zero counts as true; a missing key uses 1 or 0 from bDefault.
            int i = (int)GetPrivateProfileInt(section, key, bDefault ? 1U : 0U, this.fileName);
            if (i > 0)
                return true;
            else
                return false;
        }

        public string Get(string key)
        {
            return Get("sys", key);
        }

        /// <summary>
        /// defaultVal is returned when the key or section is missing.
        /// </summary>
        public string Get(string section, string key, string defaultVal = "")
        {
            StringBuilder temp = new StringBuilder(1024);
            GetPrivateProfileString(section, key, defaultVal, temp, 1024, this.fileName);
            return temp.ToString();
        }

        public void Set(string key, string val)
        {
            Set("sys", key, val);
        }
        /// <summary>
        /// Returns the API's result directly.
        /// </summary>
        public long Set(string section, string key, string val)
        {
            return WritePrivateProfileString(section, key, val, this.fileName);
        }

        public void SetInt(string key, int val)
        {
            SetInt("sys", key, val);
        }
        public long SetInt(string section, string key, int val)
        {
            return WritePrivateProfileString(section, key, val.ToString(), this.fileName);
        }

        public void SetBool(string key, bool val)
        {
            SetBool("sys", key, val);
        }

        public long SetBool(string section, string key, bool val)
        {
            string sVal = val ? "1" : "0";
            return WritePrivateProfileString(section, key, sVal, this.fileName);
        }
    }
}
