/* Stand-in for user32.dll, which Mono on Linux does not have: only GetKeyState, which
   Options.gisement_KeyDown calls. No key reads as held or toggled, so Caps Lock is off.
   Built as libuser32.so beside ParSelection.exe by stubs/start.sh and tests/run. */
short GetKeyState(int keyCode)
{
	(void)keyCode;
	return 0;
}
