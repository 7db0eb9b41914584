/*
 * Reports which modifier keys and mouse buttons are down at the moment of the call. Shift, Ctrl,
 * Alt and the mouse buttons are read from Control.ModifierKeys and Control.MouseButtons. The
 * Windows keys are not among those modifier flags, so they are queried through GetAsyncKeyState.
 */
using dalleTia.Client.Model.Services;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace dalleTia.Client.View.WinForms.Services;
public class KeyboardMouseStateService : IKeyboardMouseStateService {
    private static bool IsKeyPressed(Keys key) {
        // Mask test, so extra keys don't matter. While Ctrl+Shift is held, IsShiftPressed and
        // IsCtrlPressed are both true.
        return (Control.ModifierKeys & key) == key;
    }
    private static bool IsMouseButtonPressed(MouseButtons button) {
        return (Control.MouseButtons & button) == button;
    }
    [DllImport("user32.dll")]
    private static extern short GetAsyncKeyState(int vKey);
    private static bool IsWinKeyPressed(Keys key) {
        // The high bit of the returned short means the key is down now. Keys.LWin and Keys.RWin
        // already hold the virtual-key codes the call expects.
        return (GetAsyncKeyState((int)key) & 0x8000) != 0;
    }
    public bool IsShiftPressed {
        get {
            return IsKeyPressed(Keys.Shift);
        }
    }
    public bool IsCtrlPressed {
        get {
            return IsKeyPressed(Keys.Control);
        }
    }
    public bool IsAltPressed {
        get {
            return IsKeyPressed(Keys.Alt);
        }
    }
    public bool IsLeftWinKeyPressed {
        get {
            return IsWinKeyPressed(Keys.LWin);
        }
    }
    public bool IsRightWinKeyPressed {
        get {
            return IsWinKeyPressed(Keys.RWin);
        }
    }
    public bool IsLeftMouseButtonPressed {
        get {
            return IsMouseButtonPressed(MouseButtons.Left);
        }
    }
    public bool IsRightMouseButtonPressed {
        get {
            return IsMouseButtonPressed(MouseButtons.Right);
        }
    }
    public bool IsMiddleMouseButtonPressed {
        get {
            return IsMouseButtonPressed(MouseButtons.Middle);
        }
    }
}
