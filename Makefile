# `make run` builds the program and the stand-ins in stubs/ and starts it on the profile folder PROFILE;
# `make test` builds everything and runs the tests under Xvfb, with a fresh HOME for Mono's registry.
PROFILE ?= $(HOME)/ie-profile
STUBS = PATH="$(CURDIR)/stubs:$$PATH" LD_LIBRARY_PATH="$(CURDIR)/stubs" MONO_IOMAP=all

all: stubs/libwininet.so
	xbuild /nologo /v:minimal src/BrowserHistory.csproj

stubs/libwininet.so: stubs/wininet.c
	gcc -Wall -shared -fPIC -o $@ $<

run: all
	sh stubs/shell-folders.sh "$(PROFILE)"
	$(STUBS) WININET_CACHE="$(PROFILE)/cache.txt" mono src/bin/BrowserHistory.exe

test: stubs/libwininet.so
	xbuild /nologo /v:minimal tests/BrowserHistory.Tests.csproj
	export HOME=$$(mktemp -d) && sh stubs/shell-folders.sh $$HOME/ie-profile && \
	$(STUBS) WININET_CACHE=$$HOME/ie-profile/cache.txt STUBS_LOG=$$HOME/stubs.log \
	xvfb-run -a nunit-console -nologo -noresult tests/bin/BrowserHistory.Tests.dll

.PHONY: all run test
