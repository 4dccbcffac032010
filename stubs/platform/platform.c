/* Stand-in for the native platform.dll, which can't be had: the entry points that the library's
   own code calls, built by gcc into libplatform.so next to Common.dll (src/Common.csproj). */
