#!/bin/sh
# Stand-in for the game's install folder, which this machine lacks. Lays out, in the current
# directory, the videos folder and its four clips under the names that Form1 builds under Mono on
# Linux, where the Program Files path is empty and a backslash is part of a file name.
d='\City Interactive\The Royal Marines Commando\Game\videos'
mkdir -p "$d"
for n in intro gamespy jupiter logo_city; do
	printf 'original %s clip\n' "$n" > "$d\\$n.mpg"
done
