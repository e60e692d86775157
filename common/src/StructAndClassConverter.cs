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
            FieldInfo[] stFields = typeof (T1).GetFields (BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic);
            foreach (FieldInfo stField in stFields) {
                // jmPara is passed by ref, so a null T2 throws here. A field whose type cannot be
                // assigned to the property throws from SetValue.
                foreach (PropertyInfo jmProperty in jmPara.GetType().GetProperties ()) {
                    if (jmProperty.Name.ToLower().Equals (stField.Name.ToLower())) {
                        jmProperty.SetValue (jmPara, stField.GetValue (stPara));
                        break;
                    }
                }
            }
        }

        /**
        *  Class对应到Struct上
        **/
        public static void JMClass2Struct<T1, T2> (T1 jmPara, ref T2 stPara) {
            // Copies every public property of T1 onto the T2 instance field whose name matches
            // ignoring case. The struct is boxed so the field writes land on one copy, which is
            // then stored back through stPara.
            object boxed = stPara;
            FieldInfo[] stFields = typeof (T2).GetFields (BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic);
            foreach (PropertyInfo jmProperty in typeof (T1).GetProperties ()) {
                foreach (FieldInfo stField in stFields) {
                    if (jmProperty.Name.ToLower().Equals (stField.Name.ToLower())) {
                        stField.SetValue (boxed, jmProperty.GetValue (jmPara));
                        break;
                    }
                }
            }
            stPara = (T2)boxed;
        }
    }
}
