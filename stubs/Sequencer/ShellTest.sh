#!/bin/sh
# Stand-in for the suite's shell test programs. $1 is the label, $2 (when given) the command
# file. It writes <label>.log (its arguments, one a line, then the command file's lines) and
# <label>.err ("0 SUCCESS", or "2 <message>" when the command file given is missing).
label=$1

printf '%s\n' "$@" > "$label.log"

if [ $# -ge 2 ] && [ ! -f "$2" ]; then
	echo "2 Command file $2 not found" > "$label.err"
	exit 2
fi

[ $# -ge 2 ] && cat "$2" >> "$label.log"
echo "0 SUCCESS" > "$label.err"
