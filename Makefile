# `make test` builds the stand-ins in stubs/, the program and the tests, and runs the tests under
# Xvfb; `make run` starts the program with the stand-ins (under `xvfb-run -a` without a desktop).
CFLAGS = -shared -fPIC -O2 -Wall
LIB = stubs/lib
STUBS = $(LIB)/libSusi.so $(LIB)/libuser32.so $(LIB)/libkernel32.so
EXE = src/bin/Release/net48/SusiMonitor.exe
TESTS = tests/bin/Release/net48/SusiMonitor.Tests.dll
XUNIT = $(shell dotnet nuget locals global-packages --list | sed 's/^global-packages: //')xunit.runner.console/2.9.3/tools/net48/xunit.console.exe
export LD_LIBRARY_PATH := $(CURDIR)/$(LIB)
# Mono's own config sends every "kernel32.dll" call to the running process, so that stand-in is
# preloaded into it.
MONO = env LD_PRELOAD=$(CURDIR)/$(LIB)/libkernel32.so mono

.PHONY: stubs build test run
stubs: $(STUBS)

$(LIB)/libSusi.so: stubs/Susi.c
	mkdir -p $(LIB) && gcc $(CFLAGS) -o $@ $<
$(LIB)/libuser32.so: stubs/user32.c
	mkdir -p $(LIB) && gcc $(CFLAGS) -o $@ $< -lX11
$(LIB)/libkernel32.so: stubs/kernel32.c
	mkdir -p $(LIB) && gcc $(CFLAGS) -o $@ $<

build: stubs
	dotnet build src -c Release

test: stubs
	dotnet build tests -c Release
	xvfb-run -a $(MONO) $(XUNIT) $(TESTS) -noshadow

run: build
	$(MONO) $(EXE)
