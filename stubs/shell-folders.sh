#!/bin/sh
# Stand-in for Windows' per-user shell folders: makes DIR/Cache, DIR/History, DIR/Cookies and DIR/Recent,
# and writes them as the values Cache, History, Cookies and Recent of
# HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Explorer\Shell Folders in Mono's registry.
# Usage: shell-folders.sh DIR
set -e
dir=$(mkdir -p "$1" && cd "$1" && pwd)
key="$HOME/.mono/registry/CurrentUser/software/microsoft/windows/currentversion/explorer/shell folders"
mkdir -p "$key"
echo "<values>" > "$key/values.xml"
for name in Cache History Cookies Recent; do
	mkdir -p "$dir/$name"
	echo "<value name=\"$name\" type=\"string\">$dir/$name</value>" >> "$key/values.xml"
done
echo "</values>" >> "$key/values.xml"
