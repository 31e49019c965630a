bin/FormEntry.dll: src/*.cs stubs/*.cs
	mkdir -p bin
	mcs -t:library -out:$@ -r:System.Web -r:System.Configuration $^

test: bin/FormEntry.dll
