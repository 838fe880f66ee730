/* Stand-in for the two user32.dll calls that CustomMessageBox.Show makes on a machine without
 * Windows: no window here can be hooked, so no hook is installed and the message box is shown
 * as it is. Built into libuser32.so beside the program. */

int SetWindowsHookEx(int idHook, void *lpfn, void *hmod, int dwThreadId)
{
	return 0;
}

int UnhookWindowsHookEx(int hhook)
{
	return 1;
}
