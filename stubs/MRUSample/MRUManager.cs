// Stand-in for the MRUSample library's MRUManager: the recent-files list. The list is kept in
// the registry under the key the caller passes (in HKEY_LOCAL_MACHINE, where the program keeps
// its other options; subkey "MRU", values File1..FileN, newest first), shown as entries under
// the menu item the caller passes (names shortened to MaxDisplayNameLength), and a click on an
// entry calls the client back.
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;

namespace MRUSample
{
    public class MRUManager
    {
        private const string RegSubKey = "MRU";
        private const string RegValuePrefix = "File";
        // Most entries kept; the oldest fall off.
        private const int MaxNumberOfFiles = 10;

        private IMRUClient m_Client;
        private ToolStripMenuItem m_MenuItem;
        private string m_RegistryPath;
        private readonly List<string> m_Files = new List<string>();
        private int m_MaxDisplayNameLength = 40;

        /// <summary>Longer names are shown shortened in the middle.</summary>
        public int MaxDisplayNameLength
        {
            get => m_MaxDisplayNameLength;
            set
            {
                m_MaxDisplayNameLength = value;
                RebuildMenu();
            }
        }

        /// <summary>Loads the list from HKLM\registryPath\MRU and shows it under menuItem.</summary>
        public void Initialize(IMRUClient client, ToolStripMenuItem menuItem, string registryPath)
        {
            m_Client = client;
            m_MenuItem = menuItem;
            m_RegistryPath = registryPath + "\\" + RegSubKey;
            m_Files.Clear();

            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(m_RegistryPath))
            {
                if (key != null)
                {
                    for (int i = 1; i <= MaxNumberOfFiles; i++)
                    {
                        string file = key.GetValue(RegValuePrefix + i) as string;
                        if (string.IsNullOrEmpty(file))
                            break;
                        m_Files.Add(file);
                    }
                }
            }
            RebuildMenu();
        }

        /// <summary>Puts the file at the top of the list.</summary>
        public void Add(string file)
        {
            m_Files.RemoveAll(f => string.Equals(f, file, StringComparison.OrdinalIgnoreCase));
            m_Files.Insert(0, file);
            if (m_Files.Count > MaxNumberOfFiles)
                m_Files.RemoveRange(MaxNumberOfFiles, m_Files.Count - MaxNumberOfFiles);
            Save();
            RebuildMenu();
        }

        public void Remove(string file)
        {
            m_Files.RemoveAll(f => string.Equals(f, file, StringComparison.OrdinalIgnoreCase));
            Save();
            RebuildMenu();
        }

        private void Save()
        {
            if (m_RegistryPath == null)
                return;
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(m_RegistryPath))
            {
                for (int i = 1; i <= MaxNumberOfFiles; i++)
                {
                    if (i <= m_Files.Count)
                        key.SetValue(RegValuePrefix + i, m_Files[i - 1]);
                    else
                        key.DeleteValue(RegValuePrefix + i, false);
                }
            }
        }

        private void RebuildMenu()
        {
            if (m_MenuItem == null)
                return;
            m_MenuItem.DropDownItems.Clear();
            for (int i = 0; i < m_Files.Count; i++)
            {
                string file = m_Files[i];
                ToolStripMenuItem item = new ToolStripMenuItem((i + 1) + " " + ShortName(file, m_MaxDisplayNameLength));
                item.Tag = file;
                item.ToolTipText = file;
                item.Click += OnItemClick;
                m_MenuItem.DropDownItems.Add(item);
            }
            m_MenuItem.Enabled = m_Files.Count > 0;
        }

        private void OnItemClick(object sender, EventArgs e)
        {
            m_Client?.AttemptToOpenMRUFile((string)((ToolStripItem)sender).Tag);
        }

        /// <summary>
        /// Shortens a path to at most maxLength characters by putting "..." after its root and
        /// keeping as many trailing folders as fit; a file name that alone is too long is cut.
        /// </summary>
        private static string ShortName(string path, int maxLength)
        {
            const string ellipsis = "...";
            if (path.Length <= maxLength || maxLength <= ellipsis.Length)
                return path;

            string root = Path.GetPathRoot(path) ?? string.Empty;
            string rest = path.Substring(root.Length);
            int budget = maxLength - root.Length - ellipsis.Length;
            // Cut at a separator so that whole folder names remain.
            for (int i = 0; i < rest.Length; i++)
            {
                char c = rest[i];
                if ((c == '\\' || c == '/') && rest.Length - i <= budget)
                    return root + ellipsis + rest.Substring(i);
            }
            return path.Substring(0, maxLength - ellipsis.Length) + ellipsis;
        }
    }
}
