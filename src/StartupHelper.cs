/*
 * Stores a list of temporary file paths as one semicolon-separated string in a current-user
 * registry value and reads it back as an array. It also reports whether command-line arguments
 * include a recording file, judged by extension, and maps software modes to display labels. The
 * get and set methods share the registry key and value names from CommonConstant.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Linq;
using Microsoft.Win32;

namespace Common
{
    public static class StartupHelper
    {

        public static string[] GetTempFileList()
        {
            List<string> tempFiles = new List<string>();

            // If the key does not exist, nothing is read and an empty array is returned.
            RegistryKey curUser = Registry.CurrentUser.OpenSubKey(CommonConstant.DefaultRegisterRoot, true);
            if (curUser != null)
            {
                // A missing value defaults to an empty string, which splits into no entries.
                string lastSaveFile = curUser.GetValue(CommonConstant.TempFileList, string.Empty).ToString();
                curUser.Close();

                // The writer ends every path with ';', so "a;b;" splits into ["a", "b"], and the
                // empty entry after the last ';' is dropped.
                var lastSaveFileList = lastSaveFile.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);

                tempFiles.AddRange(lastSaveFileList);
            }

            return tempFiles.ToArray();
        }

        public static void SetTempFileList(String[] files)
        {
            StringBuilder tempFiles = new StringBuilder();

            foreach (var file in files)
            {
                tempFiles.AppendFormat("{0};", file);
            }

            RegistryKey curUser = Registry.CurrentUser.OpenSubKey(CommonConstant.DefaultRegisterRoot, true);
            // The key is created when absent so that the first save still succeeds.
            if (curUser == null)
                curUser = Registry.CurrentUser.CreateSubKey(CommonConstant.DefaultRegisterRoot);
            if(curUser != null)
            {
                curUser.SetValue(CommonConstant.TempFileList, tempFiles.ToString());
                curUser.Close();
            }
        }

        public static bool IsOpenFileArguments(string[] args)
        {
            foreach (var file in args)
            {
                // The extension keeps its leading dot and is lowercased, so "x.ABC" gives ".abc"
                // for the lookup.
                string selectedFileExtension = Path.GetExtension(file).ToLower();

                // Returns true at the first matching argument; empty args give false.
                if (CommonConstant.RecordingFileExtensions.Contains(selectedFileExtension))
                    return true;
            }

            return false;
        }

        public static string GetSoftwareModeString(SoftwareMode softwareMode)
        {
            switch (softwareMode)
            {
                case SoftwareMode.SPIDER_DSA:
                    return "DSA";
                case SoftwareMode.SPIDER_EMA:
                    return "EMA";
                case SoftwareMode.SPIDER_MSC:
                    return "MSC";
                case SoftwareMode.SPIDER_RCM:
                    return "RCM";
                case SoftwareMode.SPIDER_TCS:
                    return "TCS";
                case SoftwareMode.SPIDER_VCS:
                    return "VCS";
                case SoftwareMode.SPIDER_VCS_SIM:
                    return "VCS(Simulation)";
                case SoftwareMode.SPIDER_THV:
                    return "THV";
                case SoftwareMode.SPIDER_THM:
                    return "THM";
                case SoftwareMode.SPIDER_HRM:
                    return "HRM";
                case SoftwareMode.COCO_DSA:
                    return "CoCo-DSA";
                case SoftwareMode.COCO_VDC:
                    return "CoCo-VDC";
                case SoftwareMode.SPIDER_IPTOOL:
                    return "Front-End IP Config";
                case SoftwareMode.SPIDER_SSQ:
                    return "SSQ";
                default:
                    break;
            }

            // Modes without an explicit label fall back to their enum member name.
            return softwareMode.ToString();
        }
    }
}
