#!/usr/bin/env bash
# Host parts that Mono on Linux lacks, prepared for a run of ParSelection from the folder $1:
# - user32.dll's GetKeyState, built from stubs/user32.c as libuser32.so in $1;
# - the registry key HKCU\SOFTWARE\Microsoft\Windows\CurrentVersion\Run, always there on Windows;
# - the name of HKCU\SOFTWARE\ParSelection: Mono lists subkeys by their lower-case folder
#   names, where Windows keeps the case they were created with, so the link
#   ParSelection -> parselection shows the key under its Windows name, as Options looks for it.
set -e
gcc -shared -fPIC -o "$1/libuser32.so" "$(dirname "$0")/user32.c"
software=~/.mono/registry/CurrentUser/software
mkdir -p "$software/microsoft/windows/currentversion/run"
ln -sfn parselection "$software/ParSelection"
