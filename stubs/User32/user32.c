/*
 * Stand-in for user32.dll's SetProcessDPIAware, which LxViewer's Program.Main calls before any
 * window exists (Windows only; Mono finds this libuser32.so for "user32.dll"). X11 does not scale
 * windows by DPI, so marking the process DPI-aware changes nothing: the call records the mark and
 * reports success, as Windows does. Built by gcc from 007_LxViewer/LxViewer.csproj.
 */
static int dpi_aware;

int SetProcessDPIAware(void)
{
    dpi_aware = 1;
    return dpi_aware;
}
