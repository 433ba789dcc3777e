#!/usr/bin/env bash
# Stand-in for the native packages: builds the generator, generates the C entry points from the
# DllImport declarations of the assemblies in bin/ (or the folder given), and compiles the shared
# core libixstub.so and one library per DllImport library name into that folder.
# Usage: stubs/native/build.sh [bin-folder]
set -euo pipefail
here="$(cd "$(dirname "$0")" && pwd)"
bin="$(cd "${1:-$here/../../bin}" && pwd)"
out="$here/build"
mkdir -p "$out"
[ "$out/gen.exe" -nt "$here/gen/Gen.cs" ] || mcs -nologo -out:"$out/gen.exe" "$here/gen/Gen.cs"

# The project's own assemblies: managed (the stand-ins named *.dll are ELF files) and built here
# (a .pdb beside them), so that the native libraries of third-party assemblies stay untouched.
asms=()
for f in "$bin"/*.dll "$bin"/*.exe; do
	[ -f "$f" ] && [ -f "${f%.*}.pdb" ] && [ "$(head -c2 "$f")" = "MZ" ] && asms+=("$f")
done
mono "$out/gen.exe" "$out" "$here" "${asms[@]}"

cc -O1 -fPIC -shared -w -o "$bin/libixstub.so" -Wl,-soname,libixstub.so -I"$here" -I"$out" \
	"$here"/*.c "$out/ixcom.generated.c" -lm -lpthread
# One library per name, linked to the core beside it; a managed assembly of that name is kept.
while IFS=$'\t' read -r cfile lib; do
	if [ -f "$bin/$lib" ] && [ "$(head -c2 "$bin/$lib")" = "MZ" ]; then
		echo "build.sh: $lib is a managed assembly in $bin, not replaced" >&2
	else
		printf '%s\0%s\0' "$cfile" "$lib"
	fi
done < "$out/libs.txt" | xargs -0 -r -n2 -P"$(nproc)" sh -c \
	'cc -O0 -fPIC -shared -w -I"$0" -I"$1" -o "$2/$4" "$1/$3" -L"$2" -Wl,--no-as-needed -lixstub -Wl,-rpath,\$ORIGIN' "$here" "$out" "$bin"
