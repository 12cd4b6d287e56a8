/* Stand-in for the Windows user32 call MessageBeep, for which Mono has no library. It plays a
   sound on the system speaker; no speaker is driven here, so the beep is not played and the call
   reports success, as user32 does. DradaVik.exe.config maps the call here (dllmap). */
int MessageBeep(unsigned int type)
{
	(void)type;
	return 1;
}
