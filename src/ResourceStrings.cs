/// <summary>
/// The program's strings. The numeric ids name texts that the original build kept encoded; this
/// build holds none of them, so Get returns an empty string for every id (a null would break the
/// fonts and resource look-ups of the forms). Whatever rests on such a text, such as most of the
/// screens' SQL, fails and is logged by the callers' own catch blocks. The named members are plain
/// resources.
/// </summary>
public static class ResourceStrings
{
    // The main window's vehicle chooser: vehicle id and driver name.
    public const string sorgu_btn_siparisCikti_Combobox = "SELECT [Id], [UserName] FROM [Vehicles] ORDER BY [UserName]";
    public const string kayit_id = "Id";
    public const string soforAdi_Soyadi = "UserName";
    public const string toolTip_combo = "Choose a vehicle";

    // Keys of the screens shown in the main window's panel.
    public const string t_araclar = "vehicles";
    public const string p_personel = "records";
    public const string siparisGir = "create order";
    public const string m_satinAlmaTeklifi = "print out";
    public const string m_devamEdenler = "follow up";
    public const string m_bitenler = "finished";
    public const string m_raporlama = "settings";
    public const string p_parametreler = "about";

    public static string Get(int id)
    {
        return string.Empty;
    }
}
