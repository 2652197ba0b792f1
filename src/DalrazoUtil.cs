/*
 * Copies values from one object into a new instance of another type, matching public properties by
 * name through reflection and setting only those the target can write.
 */
using System;
using System.Linq;
using System.Reflection;

namespace Dalrazo.b2b.models
{
    public class DalrazoUtil
    {

        public static T Cast<T>(object myobj)
        {
            // A null myobj throws NullReferenceException here.
            Type objectType = myobj.GetType();
            Type target = typeof(T);
            // T needs a public parameterless constructor; otherwise Activator throws.
            var x = Activator.CreateInstance(target, false);
            var z = from source in objectType.GetMembers().ToList()
                    where source.MemberType == MemberTypes.Property
                    select source;
            var memberscol = from source in target.GetMembers().ToList()
                             where source.MemberType == MemberTypes.Property
                             select source;
            // Only the target properties that the source also has, and that can be set, are copied.
            var commonmembers = memberscol.Where(memberInfo => z.Select(c => c.Name)
               .ToList().Contains(memberInfo.Name) && ((PropertyInfo)memberInfo).CanWrite).ToList();

            // Example: a source with Id and Name and a target with Name and Extra copies only
            // Name, and Extra keeps its default.
            foreach (var memberInfo in commonmembers)
            {
                PropertyInfo propertyInfo = typeof(T).GetProperty(memberInfo.Name);

                object value;
                try
                {
                    // A getter that throws yields null; a value of the wrong type makes SetValue
                    // throw, and that is not caught.
                    value = myobj.GetType().GetProperty(memberInfo.Name).GetValue(myobj, null);

                }
                catch (Exception )
                {
                    value = null;

                }
                propertyInfo.SetValue(x, value, null);
            }
            T model = (T)x;
            return model;
        }
    }
}
