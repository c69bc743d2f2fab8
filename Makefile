MCS = mcs -t:library -r:System.Web
DB = src/App_Data/SELRATRO

test: build
	sh test/VMCategory.sh

build:
	mkdir -p src/Bin
	$(MCS) -out:src/Bin/Telerik.Web.UI.dll stubs/*.cs
	$(MCS) -r:System.Data -r:src/Bin/Telerik.Web.UI.dll -out:src/Bin/SELRATRO.dll -recurse:'src/*.cs'

start: build
	test -f $(DB).db || sqlite3 $(DB).db <$(DB).sql
	lighttpd -D -f lighttpd.conf
