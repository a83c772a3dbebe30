#!/bin/sh
# Stand-in for a game's binary (quake3.exe, et.exe, ...), which can't be had here. Copied into a game
# folder under the binary's name, it records the folder it was started in and its arguments, one a
# line, in played.txt beside itself, and ends.
{ echo "$PWD"; printf '%s\n' "$@"; } > "$(dirname "$0")/played.txt"
