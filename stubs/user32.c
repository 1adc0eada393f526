/* Stand-in for the one function of Windows' user32.dll that the program calls: SendMessage, used for
   WM_SETREDRAW (11) and EM_SETEVENTMASK (1093) around bulk updates of a grid or a rich text box.
   Mono's X11 driver has no window-message queue to send them to, so the message is accepted and
   0 returned, as Windows returns for both. Built into bin/ by the project file and mapped by dllmap. */
long SendMessage(void *hwnd, int msg, long wparam, long lparam)
{
    return 0;
}
