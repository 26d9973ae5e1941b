// The registry values that the screens of Screens.Tests and ReportSettings.Tests read at their load.
public static partial class Ekran
{
    public static void Ayarla()
    {
        CaltaNix.CodeTool tool = new CaltaNix.CodeTool();
        tool.Registry("programtip", "S");
        tool.Registry("programad", "ZalreTix");
        tool.Registry("sunucuip", "127.0.0.1");
        tool.Registry("test", "true");
        Mesajlar.Clear();
    }
}
