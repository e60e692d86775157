using System.Reflection;

namespace common {
    public class StructAndClassConverter
    {
        /**
        *  Struct对应到Class上
        **/
        public static void JMStruct2Class<T1, T2> (T1 stPara, ref T2 jmPara) {
            // Copies every public and non-public instance field of T1 onto the T2 property whose
            // name matches ignoring case. Fields with no matching property are skipped, and the
            // first match wins.
            FieldInfo[] stProperties = typeof (T1).GetFields (BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic);
            foreach (FieldInfo stProperty in stProperties) {
                // jmPara is passed by ref, so a null T2 throws here. A field whose type cannot be
                // assigned to the property throws from SetValue.
                foreach (PropertyInfo jmProperty in jmPara.GetType().GetProperties ()) {
                    if (jmProperty.Name.ToLower().Equals (stProperty.Name.ToLower())) {
                        jmProperty.SetValue (jmPara, stProperty.GetValue (stPara));
                        break;
                    }
                }
            }
        }
    }
}
