namespace MultiLanguage.DAL
{
    /// <summary>
    /// Holds no members, so ReadExcel in B_Common cannot compile against it as shown.
    /// </summary>
    public class D_Excel
    {
    }
}
