#!/bin/bash
# Starts the program under Mono (build it first: dotnet build DradaVik.sln). Without a display, wrap it in xvfb-run -a.
# MONO_IOMAP lets the program's backslash paths stand; TEMP is where Windows keeps it, which Linux does not set.
export MONO_IOMAP=all
export TEMP="${TEMP:-${TMPDIR:-/tmp}}"
exec mono "$(dirname "$0")/007_App/bin/Debug/net48/DradaVik.exe" "$@"
