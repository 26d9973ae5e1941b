// The registry values that the screens of Screens.Tests and ReportSettings.Tests read at their load.
public static partial class Ekran
{
    public static void Ayarla() => Sunucu();
}
