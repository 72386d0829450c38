/*
 * Holds the product name, maker and version, plus the file names and extensions the program uses;
 * every member is const, so each assembly that uses one gets its own copy of the value and must be
 * rebuilt after a change.
 */
namespace ValmeNix.Core
{
    public class CoreInfo
    {
        public const string PRODUCT_NAME                = "Torretor";
        public const string MANUFACTURER                = "ElteBex";
        public const string REG_MANUFACTURER            = "ElteBex";

        /// <summary>
        /// Manager keeps its own version folder name, so changing this value does not move the data
        /// folders.
        /// </summary>
        public const string PRODUCT_VERSION             = @"2.0";

        public const string PROJECT_NAME                = "Torretor";
        public const string FILE_EXT                    = ".torretor";

        public const string CHARACTERISTICS_BASE_FILE_NAME     = "BazaCech";
        public const string CHARACTERISTICS_BASE_FILE_EXT      = ".qalcd";

        public const string CURRENT_FILE_VERSION        = "1.0";
        public const string FILE_VERSION_FILE           = "FileVersion.xml";
        public const string INPUT_DATA_FILE             = "InputData";
        public const string PRC_SELECTED_TRANS_FILE     = "PRC_SelectedTransactions";
        public const string PROJECT_FILE                = "Project.xml";
        public const string INPUT_DATA_GRID_SETTINGS_FILE = @"InputDataGrid.conf";
    }
}
