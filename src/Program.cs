using System;
using System.Runtime.InteropServices;

class Program
{
    const int WM_GETTEXT = 0x000D;

    [DllImport("user32.dll", SetLastError = false)]
    static extern IntPtr GetForegroundWindow();

    [DllImport("user32.dll", CharSet = CharSet.Unicode)]
    static extern IntPtr FindWindowExW(IntPtr hwndParent, IntPtr hwndChildAfter, string lpszClass, string lpszWindow);

    [DllImport("user32.dll", CharSet = CharSet.Unicode)]
    static extern int SendMessageW(IntPtr hWnd, int Msg, int wParam, [MarshalAs(UnmanagedType.LPWStr)] string lParam);

    static void Main(string[] args)
    {
        IntPtr explorerWindow = GetForegroundWindow();
        IntPtr navigationBar = FindWindowExW(explorerWindow, IntPtr.Zero, "WorkerW", "Navigation Bar");
        if (navigationBar != IntPtr.Zero)
        {
            navigationBar = FindWindowExW(navigationBar, IntPtr.Zero, "ReBarWindow32", null);
            if (navigationBar != IntPtr.Zero)
            {
                navigationBar = FindWindowExW(navigationBar, IntPtr.Zero, "Address Band Root", null);
            }
        }
        IntPtr editControl = FindWindowExW(navigationBar, IntPtr.Zero, "Edit", null);

        string sTxt = new String('\0', 5024);
        SendMessageW(editControl, WM_GETTEXT, 5024, sTxt);
        string sResult = sTxt.TrimEnd('\0');
        if (sResult == "AutoCompleteProxy") // raised when search content text edits no hit yet
        {
            sResult = "";
        }
        Console.WriteLine(sResult);
    }
}
