bin/FormEntry.dll: src/*.cs stubs/*.cs
	mkdir -p bin
	mcs -t:library -out:$@ -r:System.Web -r:System.Configuration $^

test: bin/FormEntry.dll
	bash tests/run

ROOT = $(CURDIR)

run: bin/FormEntry.dll
	nginx -p $(CURDIR) -c nginx.conf & fastcgi-mono-server4 /applications=/:$(ROOT) /socket=tcp:127.0.0.1:9000
