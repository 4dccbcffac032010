/* Stand-in for the native DBCImport.dll, which can't be had: the entry points that DBCFile and its
   types call, built by gcc into libDBCImport.so next to Common.dll (src/Common.csproj). */
