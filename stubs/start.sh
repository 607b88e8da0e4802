#!/usr/bin/env bash
# Start script for this Linux machine (Mono): builds ParSelection, prepares the host parts
# that Mono lacks (stubs/host.sh), serves the stand-in web site of stubs/site on the loopback
# port that src/App.config names, and runs the program. The site ends when the program ends.
set -e
root=$(cd "$(dirname "$0")/.." && pwd)
out="$root/src/bin/Release/net48"
dotnet build "$root/src/ParSelection.csproj" -c Release -v quiet -nologo
bash "$root/stubs/host.sh" "$out"

port=$(sed -n 's|.*"http://127\.0\.0\.1:\([0-9]*\)/".*|\1|p' "$root/src/App.config")
python3 -m http.server "$port" --bind 127.0.0.1 --directory "$root/stubs/site" >/dev/null 2>&1 &
site=$!
trap 'kill $site' EXIT
sleep 1

cd "$out"
MONO_IOMAP=all mono ParSelection.exe
