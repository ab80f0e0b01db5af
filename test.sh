#!/bin/bash
# Runs the built program on the user32 stand-in and checks the line it prints.
cd "$(dirname "$0")"
gcc -shared -fPIC -o stubs/user32.dll.so stubs/user32.c && dotnet build src -v q || exit 1
pass=0 fail=0
check() { # name, expected line, environment
  got=$(env "${@:3}" LD_LIBRARY_PATH=stubs dotnet src/bin/Debug/net10.0/Program.dll) && [ "$got" == "$2" ] &&
    pass=$((pass + 1)) || { fail=$((fail + 1)); echo "FAIL $1: got '$got'"; }
}
check address 'C:\Users\Public Docs' EXPLORER_ADDRESS='C:\Users\Public Docs'
check 'search with no hit' '' EXPLORER_ADDRESS=AutoCompleteProxy
check 'no explorer in front' '' -u EXPLORER_ADDRESS
echo "$pass passed, $fail failed"
[ $fail == 0 ]
