/*
 * Holds the settings for test runs under DOSBox, namely the DOSBox executable, the folder used as
 * its virtual C drive, the program to run and a Player, and keeps them as XML in TestConf.DAT.
 * Load gives back the saved settings when the file exists and reads, and defaults otherwise; Save
 * reports the outcome as a bool. Both show read or write errors in a message box instead of
 * throwing.
 */
using EamonDeluxe5Editor.Types;
using System;
using System.IO;
using System.Windows.Forms;

namespace EamonDeluxe5Editor
{
    static class TestConfiguration
    {
        /// <summary>
        /// A bare file name, so it resolves against the process's current working directory.
        /// </summary>
        const string TEST_CONF_FILENAME = "TestConf.DAT";

        public static TestConfigurationData CreateDefaultConfiguration()
        {
            var conf = new TestConfigurationData();
            conf.PathToDosBoxExe = @"C:\EDX\DOSBOX\DOSBox.exe";
            conf.PathToVirtC = @"C:\EDX\C";
            conf.ProgToRun = "MAINPGM.BAS";
            conf.Player = Player.CreateDefaultPlayer();

            return conf;
        }

        public static TestConfigurationData Load()
        {
            try
            {
                if (File.Exists(TEST_CONF_FILENAME))
                {
                    return (TestConfigurationData) ObjectSerializer.Deserialize(TEST_CONF_FILENAME, typeof(TestConfigurationData));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("ERROR: " + ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Reached when the file is missing or could not be read, so callers get defaults
            // instead of an error.
            return CreateDefaultConfiguration();
        }

        public static bool Save(TestConfigurationData data)
        {
            try
            {
                ObjectSerializer.Serialize(TEST_CONF_FILENAME, data);
            }
            catch (Exception ex)
            {
                MessageBox.Show("ERROR: " + ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            return true;
        }
    }

    /// <summary>
    /// XmlSerializer stores this class through its four public read-write properties.
    /// </summary>
    [Serializable]
    public class TestConfigurationData
    {
        string m_pathToDosBoxExe;
        string m_pathToVirtC;
        string m_progToRun;
        Player m_player;

        public string PathToDosBoxExe
        {
            get { return m_pathToDosBoxExe; }
            set { m_pathToDosBoxExe = value; }
        }

        public string PathToVirtC
        {
            get { return m_pathToVirtC; }
            set { m_pathToVirtC = value; }
        }

        public string ProgToRun
        {
            get { return m_progToRun; }
            set { m_progToRun = value; }
        }

        public Player Player
        {
            get { return m_player; }
            set { m_player = value; }
        }

        /// <summary>
        /// Checks stop at the first failure, so only one message appears; the DOSBox file and
        /// C-drive folder must exist, while the program name is only checked for blank and Player
        /// is not checked.
        /// </summary>
        public bool Validate()
        {
            if (string.IsNullOrWhiteSpace(PathToDosBoxExe) || !File.Exists(PathToDosBoxExe))
            {
                MessageBox.Show("Invalid test configuration: Missing or invalid path to DOSBOX.EXE.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            if (string.IsNullOrWhiteSpace(PathToVirtC) || !Directory.Exists(PathToVirtC))
            {
                MessageBox.Show("Invalid test configuration: Missing or invalid path to DOSBOX virtual C drive.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            if (string.IsNullOrWhiteSpace(ProgToRun))
            {
                MessageBox.Show("Invalid test configuration: Missing program to run.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            return true;
        }
    }
}
