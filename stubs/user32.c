/* Stand-in for Windows' user32 AnimateWindow, which Mono lacks: the window that is being shown
   appears at once, without the animation, and the call reports success. */
int AnimateWindow(void *hwnd, int time, int flags)
{
    return 1;
}
