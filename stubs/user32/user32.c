/* Stand-in for the Windows user32 calls MessageBeep, GetSystemMenu and InsertMenu, for which Mono has no library.
   MessageBeep plays a sound on the system speaker; no speaker is driven here, so the beep is not played and the call
   reports success, as user32 does. A window here has no system menu: GetSystemMenu answers NULL, as user32 does for
   a window without one, and InsertMenu on that NULL menu inserts nothing and reports failure, as user32 does for an
   invalid menu handle. DradaVik.exe.config maps the calls here (dllmap). */
int MessageBeep(unsigned int type)
{
	(void)type;
	return 1;
}

void *GetSystemMenu(void *window, int revert)
{
	(void)window;
	(void)revert;
	return 0;
}

int InsertMenu(void *menu, unsigned int position, unsigned int flags, void *newItemId, const char *newItem)
{
	(void)menu;
	(void)position;
	(void)flags;
	(void)newItemId;
	(void)newItem;
	return 0;
}
