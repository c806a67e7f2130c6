namespace VELVETIX
{
    /// <summary>
    /// One household's notice on the page being printed (PrintBillDlg.bp).
    /// </summary>
    public struct PRINT_BILL
    {
        public string HouseholdName;
        public string GroupName;
        public string no;
        public int SpecialPrice;
    }
}
