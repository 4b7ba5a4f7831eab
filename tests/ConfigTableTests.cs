/*
 * Drives every concrete IDataAble class in the game assembly through InitDatas by reflection and
 * checks the list, the lookup and the m_ins static it leaves. The row type comes from the generic
 * argument of List_Datas, and the JSON key comes from another type that holds a public field of
 * that same list type. Failures are collected rather than asserted one by one, so a single run
 * names every broken manager.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Xunit;

public class ConfigTableTests
{
    /// <summary>
    /// Every table manager, fed three rows with Ids 1, 2, 1 under its wrapper's key, keeps all three
    /// in file order, keeps the last row per Id and becomes m_ins.
    /// </summary>
    [Fact]
    public void EveryTableManagerFillsItsListAndLookup()
    {
        var types = typeof(IDataAble).Assembly.GetTypes();
        var faults = new List<string>();
        int checkedCount = 0;
        foreach (var mgrType in types.Where(t => typeof(IDataAble).IsAssignableFrom(t) && t.IsClass))
        {
            var listProp = mgrType.GetProperty("List_Datas");
            var rowType = listProp.PropertyType.GetGenericArguments()[0];
            // Takes the first type, other than the manager itself, that has a public field whose
            // type equals List_Datas; each manager needs such a type, because its field name
            // becomes the JSON key.
            var wrapper = types.Select(t => (t, f: t.GetFields().FirstOrDefault(f => f.FieldType == listProp.PropertyType)))
                .FirstOrDefault(x => x.f != null && x.t != mgrType);
            string row(int id) => "{\"Id\":" + id + "}";
            // For key K this gives {"K":[{"Id":1},{"Id":2},{"Id":1}]}: three rows with Id 1
            // repeated.
            var json = "{\"" + wrapper.f.Name + "\":[" + row(1) + "," + row(2) + "," + row(1) + "]}";

            var mgr = (IDataAble)Activator.CreateInstance(mgrType);
            try
            {
                mgr.InitDatas(json);
            }
            catch (Exception e)
            {
                // A parse failure is recorded with its exception type and message, and the
                // remaining checks for that manager are skipped.
                faults.Add(mgrType.Name + ": " + e.GetType().Name + " " + e.Message);
                continue;
            }
            var list = (IList)listProp.GetValue(mgr);
            var dic = (IDictionary)mgrType.GetProperty("Dic_Datas").GetValue(mgr);
            var idField = rowType.GetField("Id");
            // Convert.ToInt32 lets Id fields of any integer type compare against 1, 2, 1.
            var ids = list.Cast<object>().Select(r => Convert.ToInt32(idField.GetValue(r))).ToArray();
            if (!ids.SequenceEqual(new[] { 1, 2, 1 })) faults.Add(mgrType.Name + ": list " + string.Join(",", ids));
            // With Ids 1, 2, 1 the lookup must hold two keys, and key 1 must map to the very
            // object at list[2], so the later duplicate wins. The key is converted to the Id
            // field's type because a boxed int would not match, for example, a long key.
            if (dic.Count != 2 || !ReferenceEquals(dic[Convert.ChangeType(1, idField.FieldType)], list[2])) faults.Add(mgrType.Name + ": lookup");
            // GetField returns null when there is no m_ins field, and ?. then yields null, which
            // is recorded as a fault.
            if (mgrType.GetField("m_ins")?.GetValue(null) != mgr) faults.Add(mgrType.Name + ": m_ins");
            checkedCount++;
        }
        Assert.Empty(faults);
        // Guards against the scan matching nothing, which would pass with no faults.
        Assert.True(checkedCount > 100);
    }
}
