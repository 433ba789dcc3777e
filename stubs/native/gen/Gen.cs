/*
 * Stand-in for the native packages: generates the C entry points of the per-library stand-ins and
 * the vtables of the COM buffers from the [DllImport] and [ComImport] declarations that reflection
 * finds in the built assemblies (which also resolves library names given through constants).
 * The output goes to stubs/native/build/ and is not committed; ixstub.c does the work.
 * Usage: mono gen.exe <outdir> <stubs/native dir> <assembly>...
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;

static class Gen
{
	// A managed type as Mono marshals it. K: v void, i/u integer, f float, d double, p pointer,
	// s string, B StringBuilder, D delegate, o COM interface, b struct, r by reference (Elem).
	class CT { public string C; public char K; public bool Wide, VBool; public CT Elem; public string Iid; }

	class Entry { public string Lib, Name; public CT Ret; public CT[] P; public bool[] Out; public bool PS; public string[] Names; }

	const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly;
	static readonly Dictionary<Type, string> structs = new Dictionary<Type, string>();
	static readonly StringBuilder types = new StringBuilder();
	static readonly Dictionary<string, KeyValuePair<string, string[]>> protos = new Dictionary<string, KeyValuePair<string, string[]>>();
	static readonly List<string> warnings = new List<string>();

	static CT V(string c, char k) { return new CT { C = c, K = k }; }

	static MarshalAsAttribute MA(ICustomAttributeProvider p)
	{
		try { return p == null ? null : p.GetCustomAttributes(typeof(MarshalAsAttribute), false).OfType<MarshalAsAttribute>().FirstOrDefault(); }
		catch { return null; }
	}

	static CT Map(Type t, MarshalAsAttribute ma, bool com, bool uni)
	{
		UnmanagedType? u = ma == null ? (UnmanagedType?)null : ma.Value;
		if (t.IsByRef) { var e = Map(t.GetElementType(), ma, com, uni); return new CT { C = e.C + "*", K = 'r', Elem = e }; }
		if (t == typeof(void)) return V("void", 'v');
		if (t.IsEnum) return Map(Enum.GetUnderlyingType(t), null, com, uni);
		if (t == typeof(bool))
		{
			if (u == UnmanagedType.I1 || u == UnmanagedType.U1) return V("uint8_t", 'u');
			if (u == UnmanagedType.VariantBool || (u == null && com)) { var c = V("int16_t", 'i'); c.VBool = true; return c; }
			return V("int32_t", 'i');
		}
		if (t == typeof(char)) return u == UnmanagedType.U1 || u == UnmanagedType.I1 || (u == null && !uni && !com) ? V("uint8_t", 'u') : V("uint16_t", 'u');
		switch (Type.GetTypeCode(t))
		{
			case TypeCode.SByte: return V("int8_t", 'i');
			case TypeCode.Byte: return V("uint8_t", 'u');
			case TypeCode.Int16: return V("int16_t", 'i');
			case TypeCode.UInt16: return V("uint16_t", 'u');
			case TypeCode.Int32: return V("int32_t", 'i');
			case TypeCode.UInt32: return V("uint32_t", 'u');
			case TypeCode.Int64: return V("int64_t", 'i');
			case TypeCode.UInt64: return V("uint64_t", 'u');
			case TypeCode.Single: return V("float", 'f');
			case TypeCode.Double: return V("double", 'd');
		}
		if (t == typeof(IntPtr) || t == typeof(UIntPtr)) return V("void*", 'p');
		if (t == typeof(string) || t == typeof(StringBuilder))
		{
			bool w = u == UnmanagedType.LPWStr || u == UnmanagedType.BStr || (u == null && (com || uni));
			return new CT { C = "void*", K = t == typeof(string) ? 's' : 'B', Wide = w };
		}
		if (typeof(Delegate).IsAssignableFrom(t)) return V("void*", 'D');
		if (t.IsInterface && t.IsImport) return new CT { C = "void*", K = 'o', Iid = t.GUID.ToString().ToUpperInvariant() };
		if (t.IsValueType && !t.IsPrimitive && !t.IsPointer) return V(StructName(t), 'b');
		return V("void*", 'p');
	}

	static string San(string s) { return Regex.Replace(s ?? "x", @"[^A-Za-z0-9_]", "_"); }

	// The struct as a C typedef with the fields Mono marshals, so that the C compiler passes it by
	// value the way the platform's ABI does (x86-64 SysV, AArch64).
	static string StructName(Type t)
	{
		string n;
		if (structs.TryGetValue(t, out n)) return n;
		n = "IXS_" + San(t.FullName);
		structs[t] = n;
		var sl = t.StructLayoutAttribute;
		bool uni = sl != null && sl.CharSet == CharSet.Unicode, expl = sl != null && sl.Value == LayoutKind.Explicit;
		var lines = new List<string>();
		int i = 0;
		foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).OrderBy(f => f.MetadataToken))
		{
			var ma = MA(f);
			var ft = f.FieldType;
			string c, dim = "";
			if (ma != null && (ma.Value == UnmanagedType.ByValArray || ma.Value == UnmanagedType.ByValTStr))
			{
				dim = "[" + Math.Max(1, ma.SizeConst) + "]";
				c = ma.Value == UnmanagedType.ByValTStr ? (uni ? "uint16_t" : "uint8_t") : ft.IsArray ? FieldC(ft.GetElementType(), null, uni) : "uint8_t";
			}
			else c = FieldC(ft, ma, uni);
			string decl = c + " f" + i + dim + ";";
			if (expl)
			{
				var fo = f.GetCustomAttributes(typeof(FieldOffsetAttribute), false).OfType<FieldOffsetAttribute>().FirstOrDefault();
				int off = fo == null ? 0 : fo.Value;
				decl = "struct { " + (off > 0 ? "uint8_t p[" + off + "]; " : "") + decl + " } u" + i + ";";
			}
			lines.Add(decl);
			i++;
		}
		if (lines.Count == 0) lines.Add("uint8_t f0;");
		// A class inside is marshalled inline by Mono: only its size is known here.
		if (t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Any(f => !f.FieldType.IsValueType && f.FieldType != typeof(string) && !typeof(Delegate).IsAssignableFrom(f.FieldType) && !f.FieldType.IsArray && !f.FieldType.IsInterface))
			try { lines = new List<string> { "uint64_t f0[" + Math.Max(1, (Marshal.SizeOf(t) + 7) / 8) + "];" }; expl = false; } catch { }
		int pack = sl != null ? sl.Pack : 0;
		if (pack > 0 && pack < 8) types.AppendLine("#pragma pack(push, " + pack + ")");
		types.AppendLine("typedef struct { " + (expl ? "union { " : "") + string.Join(" ", lines) + (expl ? " } u;" : "") + " } " + n + ";");
		if (pack > 0 && pack < 8) types.AppendLine("#pragma pack(pop)");
		if (Environment.GetEnvironmentVariable("IXGEN_CHECK") == "1")
			try { types.AppendLine("_Static_assert(sizeof(" + n + ") == " + Marshal.SizeOf(t) + ", \"" + n + "\");"); } catch { }
		return n;
	}

	static string FieldC(Type ft, MarshalAsAttribute ma, bool uni)
	{
		if (ft == typeof(bool)) return ma != null && (ma.Value == UnmanagedType.U1 || ma.Value == UnmanagedType.I1) ? "uint8_t" : "int32_t";
		if (ft == typeof(char)) return uni ? "uint16_t" : "uint8_t";
		if (!ft.IsValueType || ft.IsPointer) return "void*";
		return Map(ft, ma, false, uni).C;
	}

	// ---- C signatures and conversions -------------------------------------------------------

	static char Cls(string c)
	{
		if (c == "void") return 'v';
		if (c.EndsWith("*")) return 'p';
		if (c.StartsWith("IXS_") || c == "ixcplx") return 's';
		return 'a';
	}

	static string Conv(string e, string from, string to)
	{
		if (from == to) return e;
		char a = Cls(from), b = Cls(to);
		if (a == 'v' || b == 'v') return null;
		if (a == b && a != 's') return "(" + to + ")(" + e + ")";
		if ((a == 'a' && b == 'p') || (a == 'p' && b == 'a')) return "(" + to + ")(intptr_t)(" + e + ")";
		if (a == 's' && b == 's') return "IXCV(" + to + ", " + e + ")";
		return null;
	}

	static string Params(CT[] p, string first, string extra)
	{
		var l = new List<string>();
		if (first != null) l.Add(first);
		for (int i = 0; i < p.Length; i++) l.Add(p[i].C + " a" + i);
		if (extra != null) l.Add(extra);
		return l.Count == 0 ? "void" : string.Join(", ", l);
	}

	static string ZeroOuts(CT[] p, bool[] outs)
	{
		var sb = new StringBuilder();
		for (int i = 0; i < p.Length; i++)
			if (p[i].K == 'r' && outs[i]) sb.Append("\tif (a" + i + ") memset(a" + i + ", 0, sizeof *a" + i + ");\n");
		return sb.ToString();
	}

	static string Ret(CT r, string v) { return r.K == 'v' ? "\treturn;\n" : "\treturn " + v + ";\n"; }
	static string RetZero(CT r) { return r.K == 'v' ? "" : "\tIXZ(" + r.C + ");\n"; }

	// ---- COM vtables --------------------------------------------------------------------------

	static readonly Dictionary<string, string> slotFns = new Dictionary<string, string>();
	static readonly StringBuilder com = new StringBuilder();

	static string Slot(string itf, MethodInfo m)
	{
		var ps = m.GetParameters();
		var p = ps.Select(x => Map(x.ParameterType, MA(x), true, false)).ToArray();
		var outs = ps.Select(x => x.IsOut && !x.IsIn).ToArray();
		var r = Map(m.ReturnType, MA(m.ReturnParameter), true, false);
		bool psig = (m.MethodImplementationFlags & MethodImplAttributes.PreserveSig) != 0;
		string cret = psig ? r.C : "int32_t";
		string sig = Params(p, "void* self", !psig && r.K != 'v' ? r.C + "* ret" : null);
		var body = new StringBuilder(ZeroOuts(p, outs));
		if (!psig && r.K != 'v') body.Append("\tif (ret) memset(ret, 0, sizeof *ret);\n");
		string call = null, cr = null;
		foreach (var cand in new[] { "ixb_" + itf + "_" + m.Name, "ixb_" + m.Name + "_" + p.Length, "ixb_" + m.Name })
		{
			KeyValuePair<string, string[]> pr;
			if (!protos.TryGetValue(cand, out pr) || pr.Value.Length != p.Length + 1) continue;
			var args = new List<string> { "self" };
			for (int i = 0; i < p.Length && args != null; i++)
			{
				string a = Conv("a" + i, p[i].C, pr.Value[i + 1]);
				if (a == null) args = null; else args.Add(a);
			}
			if (args == null) continue;
			string c = cand + "(" + string.Join(", ", args) + ")";
			if (r.K == 'v' || pr.Key == "void") { call = c; cr = null; break; }
			string v = r.VBool ? "(int16_t)((" + c + ") ? -1 : 0)" : Conv(c, pr.Key, r.C);
			if (v == null) continue;
			call = c; cr = v; break;
		}
		if (call == null) body.Append(psig ? RetZero(r) : "\treturn 0;\n");
		else if (cr == null) body.Append("\t" + call + ";\n" + (psig ? RetZero(r) : "\treturn 0;\n"));
		else body.Append(psig ? Ret(r, cr) : "\tif (ret) *ret = " + cr + ";\n\treturn 0;\n");
		string text = "(" + sig + ") {\n" + body + "}\n";
		string name;
		if (!slotFns.TryGetValue(cret + " " + text, out name))
		{
			name = "s" + slotFns.Count;
			slotFns[cret + " " + text] = name;
			com.Append("static " + cret + " " + name + text);
		}
		return name;
	}

	static char Kind(Type t)
	{
		var ms = t.GetMethods(All);
		if (ms.Any(m => m.Name == "GetRows") && ms.Any(m => m.Name == "GetCols")) return 'M';
		if (ms.Any(m => m.Name == "GetCell")) return 'A';
		var gi = ms.FirstOrDefault(m => m.Name == "GetItem" && m.GetParameters().Length == 1);
		if (gi != null)
		{
			var r = gi.ReturnType.IsEnum ? Enum.GetUnderlyingType(gi.ReturnType) : gi.ReturnType;
			if (r == typeof(double)) return 'd';
			if (r == typeof(int) || r == typeof(uint)) return 'i';
			if (r == typeof(float)) return 'f';
			if (r == typeof(short) || r == typeof(ushort)) return 'h';
			if (r == typeof(byte) || r == typeof(sbyte)) return 'b';
			if (r == typeof(bool)) return 'o';
			if (r.IsValueType && !r.IsPrimitive && Marshal.SizeOf(r) == 16) return 'c';
		}
		return t.Name == "ISLData" || t.GetInterfaces().Any(x => x.Name == "ISLData") ? 'g' : '\0';
	}

	static void Interfaces(IEnumerable<Type> all)
	{
		var seen = new Dictionary<Guid, Type>();
		var names = new List<string>();
		foreach (var t in all.Where(x => x.IsInterface && x.IsImport))
		{
			Type prev;
			if (seen.TryGetValue(t.GUID, out prev))
			{
				if (prev.GetMethods(All).Length != t.GetMethods(All).Length) warnings.Add("interface " + t.FullName + " differs from " + prev.FullName + " (same IID); the first is used");
				continue;
			}
			seen[t.GUID] = t;
			var it = t.GetCustomAttributes(typeof(InterfaceTypeAttribute), false).OfType<InterfaceTypeAttribute>().FirstOrDefault();
			var slots = new List<string> { "(void*)ix_QueryInterface", "(void*)ix_AddRef", "(void*)ix_Release" };
			if (it == null || it.Value != ComInterfaceType.InterfaceIsIUnknown) slots.AddRange(Enumerable.Repeat("(void*)ix_notimpl", 4));
			foreach (var m in t.GetMethods(All).Where(x => !x.IsStatic).OrderBy(x => x.MetadataToken))
				slots.Add("(void*)" + Slot(t.Name, m));
			int n = names.Count;
			string iid = t.GUID.ToString().ToUpperInvariant();
			string bases = string.Join(";", t.GetInterfaces().Where(x => x.IsImport).Select(x => x.GUID.ToString().ToUpperInvariant()));
			char k = Kind(t);
			kinds[iid] = k != '\0' || t.GetMethods(All).Length == 0 ? 'y' : 'n';
			com.Append("static void *const vt" + n + "[] = { " + string.Join(", ", slots) + " };\n");
			com.Append("static const ixiface if" + n + " = { \"" + t.Name + "\", \"" + iid + "\", { " + string.Join(", ", t.GUID.ToByteArray().Select(b => "0x" + b.ToString("X2"))) + " }, vt" + n + ", " + (k == '\0' ? "0" : "'" + k + "'") + ", \"" + bases + "\" };\n");
			names.Add("&if" + n);
		}
		com.Append("const ixiface *const ix_ifaces[] = { " + string.Join(", ", names.Concat(new[] { "NULL" })) + " };\n");
	}

	// ---- P/Invoke entry points ----------------------------------------------------------------

	static readonly HashSet<string> stringSetters = new HashSet<string>();
	static readonly Dictionary<string, char> kinds = new Dictionary<string, char>();
	// Only buffers and opaque interfaces (no members: handles) are made up on the native side; other
	// interfaces come back as null.
	static bool Buf(string iid) { char k; return iid != null && kinds.TryGetValue(iid, out k) && k == 'y'; }

	static string Body(Entry e)
	{
		var p = e.P;
		var r = e.Ret;
		string n = e.Name, h = p.Length > 0 && (p[0].K == 'p' || p[0].K == 'o') ? "(void*)a0" : "NULL";
		var sb = new StringBuilder(ZeroOuts(p, e.Out));
		if (!e.PS) return sb + "\treturn 0;\n";
		Func<CT, string> wide = c => c.Wide ? "1" : "0";
		Match m;

		// The VCL string and library functions.
		if (n == "VCL_GetUnicodeCString" && p.Length == 1)
			return sb + (r.K == 's' ? Ret(r, "ix_str_copy(a0, 1, " + wide(r) + ")") : r.K == 'p' ? Ret(r, "a0") : RetZero(r));
		if ((n == "VCL_GetStringFromInstance_Release" || n == "VCL_DestroyUnicodeString") && p.Length == 1)
			return sb + (r.K == 's' ? Ret(r, "ix_strinst_take((void*)a0, " + wide(r) + ")") : "\tix_strinst_free((void*)a0);\n" + RetZero(r));
		if (n == "VCL_LoadLibrary")
			return sb + (p.Length > 0 && p[0].K == 's' ? "\tix_load_library(a0, " + wide(p[0]) + ");\n" : "") + (r.K == 'v' ? "" : Ret(r, Conv("1", "int32_t", r.C) ?? "1"));
		if (n == "VCL_Delete" && p.Length >= 1 && p[0].K == 'p')
			return sb + "\tix_delete((void*)a0);\n" + RetZero(r);
		if (r.K == 'p' && Regex.IsMatch(n, @"^VCL_(Unicode_)?NewComponent|^VCL_CreateStringList|_o_Constructor\w*$|_o_Create$|_o_Method_o_(Add|Insert)\w*$"))
			return sb + Ret(r, "ix_new_handle(\"" + n + "\")");

		// Buffers: a new COM object of the interface the name tells, from data, another buffer or sizes.
		if ((m = Regex.Match(n, @"^([A-Z]{2}\w*Buffer)_Create\w*$")).Success)
		{
			int res = Array.FindLastIndex(p, c => c.K == 'r' && c.Elem.K == 'o');
			string iid = res >= 0 ? p[res].Elem.Iid : r.K == 'o' ? r.Iid : null;
			if (iid != null)
			{
				int data = Array.FindIndex(p, c => c.K == 'p'), other = Array.FindIndex(p, c => c.K == 'o');
				// Sizes: one (elements), two (rows and columns) or more, multiplied (channels and
				// samples of a bit depth, pixels of a format, counted in bytes).
				var ints = Enumerable.Range(0, p.Length).Where(i => p[i].K == 'i' || p[i].K == 'u').ToList();
				if (ints.Count > 2) ints = ints.Where(i => Regex.IsMatch(e.Names[i], "Size|Row|Col|Width|Height|Channels|Bits|Format")).ToList();
				var sizes = ints.Select(i => Regex.IsMatch(e.Names[i], "Bits") ? "((int64_t)a" + i + " + 7) / 8" : Regex.IsMatch(e.Names[i], "Format") ? "4" : "(int64_t)a" + i).ToList();
				string n1 = sizes.Count > 0 ? sizes[0] : "0", n2 = sizes.Count > 1 ? string.Join(" * ", sizes.Skip(1)) : "-1";
				string call = "ix_create(\"I" + m.Groups[1].Value + "\", \"" + iid + "\", " + (data >= 0 ? "a" + data : "NULL") + ", " + (other >= 0 ? "a" + other : "NULL") + ", " + n1 + ", " + n2 + ")";
				return sb + (res >= 0 ? "\t*a" + res + " = " + call + ";\n" + RetZero(r) : Ret(r, call));
			}
		}

		// Properties: stored under (handle, name), with any index in the key.
		string prop = null, key = null;
		int first = 1, last = p.Length - 1;
		bool get = false, set = false, clear = false, str = false;
		if ((m = Regex.Match(n, @"_o_(Get|Set|Clear)Property_o_(\w+)$")).Success)
		{
			prop = m.Groups[2].Value;
			get = m.Groups[1].Value == "Get"; set = m.Groups[1].Value == "Set"; clear = m.Groups[1].Value == "Clear";
			str = get && stringSetters.Contains(n.Replace("_o_GetProperty_o_", "_o_SetProperty_o_"));
		}
		else if ((m = Regex.Match(n, @"^VCL_(Get|Set)\w*Property$")).Success && p.Length >= 2 && p[1].K == 's')
		{
			key = "ix_key_s(kb, sizeof kb, a1, " + wide(p[1]) + ")";
			get = m.Groups[1].Value == "Get"; set = !get; first = 2;
			str = n.Contains("String");
		}
		if (prop != null || key != null)
		{
			int valueAt = set ? last : get && r.K == 'v' ? Array.FindLastIndex(p, c => c.K == 'r') : -1;
			if (key == null)
			{
				var idx = Enumerable.Range(first, Math.Max(0, p.Length - first)).Where(i => i != valueAt && "iupfd".IndexOf(p[i].K) >= 0).ToList();
				key = idx.Count == 0 ? "\"" + prop + "\"" : "ix_key(kb, sizeof kb, \"" + prop + "\", " + idx.Count + string.Concat(idx.Select(i => ", (int64_t)" + (p[i].K == 'p' ? "(intptr_t)" : "") + "a" + i)) + ")";
			}
			sb.Append("\tchar kb[512];\n");
			if (clear) return sb + "\tix_clear(" + h + ", " + key + ");\n" + RetZero(r);
			int cb = Array.FindIndex(p, c => c.K == 'D');
			if (set && cb > 0)
				return sb + "\tix_set_cb(" + h + ", " + key + ", (void*)a" + cb + ", " + (cb + 1 < p.Length && p[cb + 1].K == 'p' ? "a" + (cb + 1) : "NULL") + ");\n" + RetZero(r);
			if (set && valueAt >= first)
			{
				var v = p[valueAt];
				string a = "a" + valueAt;
				if (v.K == 's') sb.Append("\tix_set(" + h + ", " + key + ", " + a + ", 0, '" + (v.Wide ? 'w' : 's') + "');\n");
				else if (v.K == 'r' && v.Elem.K == 's') sb.Append("\tif (" + a + ") ix_set(" + h + ", " + key + ", *" + a + ", 0, '" + (v.Elem.Wide ? 'w' : 's') + "');\n");
				else if (v.K == 'r') sb.Append("\tif (" + a + ") ix_set(" + h + ", " + key + ", " + a + ", sizeof *" + a + ", '" + SetCat(v.Elem) + "');\n");
				else sb.Append("\tix_set(" + h + ", " + key + ", &" + a + ", sizeof " + a + ", '" + SetCat(v) + "');\n");
				return sb + RetZero(r);
			}
			if (get && r.K != 'v')
				return sb + "\t" + r.C + " r;\n\tmemset(&r, 0, sizeof r);\n\tix_get(" + h + ", " + key + ", &r, sizeof r, '" + GetCat(r, str) + "', " + Iid(r) + ");\n\treturn r;\n";
			if (get && valueAt > 0)
				return sb + "\tif (a" + valueAt + ") ix_get(" + h + ", " + key + ", a" + valueAt + ", sizeof *a" + valueAt + ", '" + GetCat(p[valueAt].Elem, str) + "', " + Iid(p[valueAt].Elem) + ");\n";
		}

		// Everything else does nothing; a COM interface it hands out is a new, empty buffer.
		for (int i = 0; i < p.Length; i++)
			if (p[i].K == 'r' && e.Out[i] && p[i].Elem.K == 'o' && Buf(p[i].Elem.Iid))
				sb.Append("\tif (a" + i + ") *a" + i + " = ix_create(NULL, \"" + p[i].Elem.Iid + "\", NULL, NULL, 0, -1);\n");
		if (r.K == 'o' && Buf(r.Iid)) return sb + Ret(r, "ix_create(NULL, \"" + r.Iid + "\", NULL, NULL, 0, -1)");
		if (r.K == 's') return sb + Ret(r, "ix_str_copy(\"\", 0, " + wide(r) + ")");
		return sb + RetZero(r);
	}

	static char SetCat(CT v) { return "iufdob".IndexOf(v.K) >= 0 ? v.K : 'p'; }
	static char GetCat(CT c, bool str)
	{
		switch (c.K)
		{
			case 'i': case 'u': case 'f': case 'd': case 'o': case 'b': return c.K;
			case 'p': return str ? 'W' : 'p';
			case 's': return c.Wide ? 'T' : 'S';
			default: return 'q';
		}
	}
	static string Iid(CT c) { return Buf(c.Iid) ? "\"" + c.Iid + "\"" : "NULL"; }

	// ---- main -----------------------------------------------------------------------------------

	static int Main(string[] args)
	{
		string outDir = args[0], srcDir = args[1];
		Directory.CreateDirectory(outDir);

		// Hand-written entry points (non-static functions at the start of a line) are not generated.
		var hand = new HashSet<string>();
		foreach (var f in Directory.GetFiles(srcDir, "*.c"))
			foreach (Match m in Regex.Matches(File.ReadAllText(f), @"^(?!static\b|typedef\b|#|struct\b|return\b)[A-Za-z_][\w \t\*]*?\b([A-Za-z_]\w*)\s*\([^;{)]*\)\s*\{", RegexOptions.Multiline))
				hand.Add(m.Groups[1].Value);
		foreach (Match m in Regex.Matches(File.ReadAllText(Path.Combine(srcDir, "ixstub.h")), @"^IXB\s+(.+?)\s*\b(ixb_\w+)\((.*)\);", RegexOptions.Multiline))
		{
			Func<string, string> norm = s => Regex.Replace(Regex.Replace(s.Replace("const ", ""), @"\s*\*", "*"), @"\s+", " ").Trim();
			var ps = m.Groups[3].Value.Split(',').Select(x => norm(Regex.Replace(x.Trim(), @"\b\w+$", ""))).ToArray();
			protos[m.Groups[2].Value] = new KeyValuePair<string, string[]>(norm(m.Groups[1].Value), ps);
		}

		var dir = args.Length > 2 ? Path.GetDirectoryName(Path.GetFullPath(args[2])) : ".";
		AppDomain.CurrentDomain.AssemblyResolve += (s, a) =>
		{
			var file = Path.Combine(dir, new AssemblyName(a.Name).Name);
			foreach (var ext in new[] { ".dll", ".exe" })
				if (File.Exists(file + ext)) return Assembly.LoadFrom(file + ext);
			return null;
		};
		var allTypes = new List<Type>();
		foreach (var file in args.Skip(2))
		{
			Type[] ts;
			try { ts = Assembly.LoadFrom(file).GetTypes(); }
			catch (ReflectionTypeLoadException ex) { ts = ex.Types.Where(t => t != null).ToArray(); warnings.Add(Path.GetFileName(file) + ": some types did not load"); }
			catch (Exception ex) { Console.Error.WriteLine("skipped " + Path.GetFileName(file) + ": " + ex.GetType().Name); continue; }
			allTypes.AddRange(ts);
		}

		var entries = new List<Entry>();
		foreach (var t in allTypes.OrderBy(t => t.FullName, StringComparer.Ordinal))
		{
			MethodInfo[] ms;
			try { ms = t.GetMethods(All); } catch { continue; }
			foreach (var mi in ms.Where(x => (x.Attributes & MethodAttributes.PinvokeImpl) != 0).OrderBy(x => x.MetadataToken))
			{
				try
				{
					var da = mi.GetCustomAttributes(typeof(DllImportAttribute), false).OfType<DllImportAttribute>().First();
					bool uni = da.CharSet == CharSet.Unicode;
					var ps = mi.GetParameters();
					entries.Add(new Entry
					{
						Lib = da.Value, Name = da.EntryPoint ?? mi.Name, PS = da.PreserveSig,
						P = ps.Select(x => Map(x.ParameterType, MA(x), false, uni)).ToArray(),
						Out = ps.Select(x => x.IsOut && !x.IsIn).ToArray(),
						Names = ps.Select(x => x.Name ?? "").ToArray(),
						Ret = Map(mi.ReturnType, MA(mi.ReturnParameter), false, uni),
					});
				}
				catch (Exception ex) { warnings.Add(t.FullName + "." + mi.Name + ": " + ex.Message); }
			}
		}
		foreach (var e in entries)
			if (e.Name.Contains("_o_SetProperty_o_") && e.P.Length >= 2 && e.P[e.P.Length - 1].K == 's') stringSetters.Add(e.Name);

		Interfaces(allTypes.OrderBy(t => t.FullName, StringComparer.Ordinal));
		const string head = "/* Generated by stubs/native/gen from the built assemblies: stand-in for the native packages. */\n#include <string.h>\n#include \"ixstub.h\"\n#include \"ixtypes.generated.h\"\n#define IXZ(T) do { T _z; memset(&_z, 0, sizeof _z); return _z; } while (0)\n#define IXCV(T, e) ({ __typeof__(e) _f = (e); T _t; memset(&_t, 0, sizeof _t); memcpy(&_t, &_f, sizeof _t < sizeof _f ? sizeof _t : sizeof _f); _t; })\n";

		var manifest = new StringBuilder();
		int libNo = 0, total = 0;
		// Names of system libraries (Unix names, and those Mono maps to one) are left to the system.
		var mapped = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
		if (File.Exists("/etc/mono/config"))
			foreach (Match m in Regex.Matches(File.ReadAllText("/etc/mono/config"), @"<dllmap dll=""(?:i:)?([^""]+)""\s+target="))
				mapped.Add(m.Groups[1].Value);
		// A library that an assembly's own .config maps back to its name is a stand-in after all.
		foreach (var config in Directory.GetFiles(dir, "*.config"))
			foreach (Match m in Regex.Matches(File.ReadAllText(config), @"<dllmap dll=""([^""]+)""\s+target=""\1"""))
				mapped.Remove(m.Groups[1].Value);
		Func<string, bool> system = l => mapped.Contains(l) || Regex.IsMatch(l, @"^lib[^.]*$|\.so(\.\d+)*$|\.dylib$|[/\\]");
		foreach (var l in entries.Select(e => e.Lib).Distinct().Where(system)) Console.Error.WriteLine("gen: " + l + " is a system library, not generated");
		foreach (var g in entries.Where(e => !system(e.Lib)).GroupBy(e => e.Lib).OrderBy(g => g.Key, StringComparer.Ordinal))
		{
			var sb = new StringBuilder(head);
			int fn = 0;
			// Of the declarations of one entry point, the first with the fewest structs passed by
			// value is used (a struct standing for a native integer can't be marshalled as one).
			foreach (var decls in g.GroupBy(e => e.Name).OrderBy(x => x.Key, StringComparer.Ordinal))
			{
				var e = decls.OrderBy(d => d.P.Count(c => c.K == 'b')).First();
				if (decls.Any(d => Params(d.P, null, null) + d.Ret.C != Params(e.P, null, null) + e.Ret.C))
					warnings.Add(g.Key + " " + e.Name + ": declared with different signatures; (" + Params(e.P, null, null) + ") is used");
				if (hand.Contains(e.Name)) continue;
				if (e.Name.Contains("@")) { warnings.Add(g.Key + " " + e.Name + ": '@' can't be in an ELF symbol; not generated"); continue; }
				string sym = Regex.IsMatch(e.Name, @"^[A-Za-z_]\w*$") ? e.Name : "\\\"" + e.Name + "\\\"";
				string cret = e.PS ? e.Ret.C : "int32_t", ps = Params(e.P, null, !e.PS && e.Ret.K != 'v' ? e.Ret.C + "* ret" : null);
				sb.Append("IXAPI " + cret + " g" + fn + "(" + ps + ") __asm__(\"" + sym + "\");\n");
				sb.Append(cret + " g" + fn + "(" + ps + ") {\n" + Body(e) + "}\n");
				fn++;
			}
			string cfile = "lib" + libNo++ + ".generated.c";
			File.WriteAllText(Path.Combine(outDir, cfile), sb.ToString());
			manifest.Append(cfile + "\t" + g.Key + "\n");
			total += fn;
		}
		File.WriteAllText(Path.Combine(outDir, "libs.txt"), manifest.ToString());
		File.WriteAllText(Path.Combine(outDir, "ixcom.generated.c"), head + "static int32_t ix_notimpl(void) { return (int32_t)0x80004001; }\n" + com);
		File.WriteAllText(Path.Combine(outDir, "ixtypes.generated.h"), "/* Generated: the structs passed by value, as Mono marshals them. */\n#include <stdint.h>\n" + types);
		foreach (var w in warnings.Distinct()) Console.Error.WriteLine("warning: " + w);
		Console.WriteLine("gen: " + total + " entry points in " + libNo + " libraries, " + slotFns.Count + " COM slot functions");
		return 0;
	}
}
