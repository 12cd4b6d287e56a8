#!/bin/bash
# Starts the program under Mono (build it first: dotnet build DradaVik.sln). Without a display, wrap it in xvfb-run -a.
# MONO_IOMAP lets the program's backslash paths stand; TEMP and APPDATA (where its settings go) are set as Windows sets
# them, which Linux does not. Windows reads variable names in any case: the settings' default folders say %temp%.
export MONO_IOMAP=all
export TEMP="${TEMP:-${TMPDIR:-/tmp}}"
export temp="$TEMP"
export APPDATA="${APPDATA:-${XDG_CONFIG_HOME:-$HOME/.config}}"
exec mono "$(dirname "$0")/007_App/bin/Debug/net48/DradaVik.exe" "$@"
