/*
 * Enumerates, through reflection, every type in an assembly's modules whose class chain includes a
 * constructed form of DialogFactory<,,>.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows;

namespace TalviTec.PPSP.Framework {
/// <summary>
/// DialogFactoryに関するユーティリティです。
/// </summary>
public class DialogFactoryUtil {

	/// <summary>
	/// 指定したアセンブリのすべての DialogFactoryType を列挙します。
	/// </summary>
	public static IEnumerable<Type> AllDialogFactoryTypes(Assembly asm){
        foreach(Module m in asm.GetModules()) {
			foreach(Type t in m.GetTypes()){
                if(!IsGenericSubclassOf(t, typeof(DialogFactory<,,>))) continue;
                yield return t;
			}
		}
	}

	/// <summary>
	/// Walks from the type up through BaseType until object or null. For example,
	/// CommonDialogFactory matches at its base type, and the open DialogFactory&lt;,,&gt;
	/// definition matches itself; interfaces are not checked.
	/// </summary>
	private static bool IsGenericSubclassOf(Type type, Type generic) {
        for(var t = type; t != typeof(object) && t != null; t = t.BaseType) {
            if(t.IsGenericType && t.GetGenericTypeDefinition() == generic)
                return true;
        }
        return false;
    }
}
}
