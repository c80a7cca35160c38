/* Stand-in for the two user32.dll calls of frmExtension.DragForm, for machines without Windows.
   The window does not move under it: moving it is Windows' part. */

int ReleaseCapture(void)
{
    return 1;
}

int SendMessage(void *hWnd, int Msg, int wParam, int lParam)
{
    return 0;
}
