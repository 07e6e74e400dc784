/* Stand-in for LockWindowUpdate from the Windows user32 library, which BASIC imports to stop
 * redraws while it recolours. Mono's windows have no such lock, so the call only reports
 * success. Built as libuser32.so beside JellyBean.exe, where Mono finds "user32.dll". */
int LockWindowUpdate(void *hWndLock)
{
	(void)hWndLock;
	return 1;
}
