namespace XNAQ3Lib.MD5.ContentReaders
{
    using System;
    using System.Reflection;
    using Microsoft.Xna.Framework.Content;

    // Reads T's public fields in the order GetFields gives, their declaration order: the order its writer writes them in.
    public class MD5ContentReader<T> : ContentTypeReader<T> where T : new()
    {
        protected override T Read(ContentReader input, T existingInstance)
        {
            // Always builds a fresh instance; existingInstance is ignored.
            var value = new T();
            foreach (FieldInfo field in typeof(T).GetFields())
            {
                // Types with a matching method, such as ReadSingle or ReadVector3, use it. Arrays
                // and MD5 types go through ReadObject.
                MethodInfo read = typeof(ContentReader).GetMethod("Read" + field.FieldType.Name, Type.EmptyTypes);
                field.SetValue(value, read == null ? input.ReadObject<object>() : read.Invoke(input, null));
            }
            return value;
        }
    }
}
