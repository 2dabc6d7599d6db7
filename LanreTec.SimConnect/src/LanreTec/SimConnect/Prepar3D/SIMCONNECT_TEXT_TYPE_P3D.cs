// Part of the SimConnect SDK surface the library reads.
using System;
using System.Runtime.InteropServices;

namespace LanreTec.SimConnect.Prepar3D
{
    public enum SIMCONNECT_TEXT_TYPE_P3D
    {
        SCROLL_BLACK = 0,
        SCROLL_WHITE,
        SCROLL_RED,
        SCROLL_GREEN,
        SCROLL_BLUE,
        SCROLL_YELLOW,
        SCROLL_MAGENTA,
        SCROLL_CYAN,
        PRINT_BLACK = 0x100,
        PRINT_WHITE,
        PRINT_RED,
        PRINT_GREEN,
        PRINT_BLUE,
        PRINT_YELLOW,
        PRINT_MAGENTA,
        PRINT_CYAN,
        MENU = 0x200,
        MESSAGE_WINDOW = 0x300
    }
}
