using System.Collections.Generic;
using System.ComponentModel;

namespace Tests
{
    /// <summary>
    /// Records each change notice an object raises: the property name and the value the handler reads.
    /// </summary>
    public static class Notices
    {
        public static List<(string Name, object Value)> Of(INotifyPropertyChanged source)
        {
            var seen = new List<(string, object)>();
            source.PropertyChanged += (sender, e) =>
            {
                Xunit.Assert.Same(source, sender);
                seen.Add((e.PropertyName, sender.GetType().GetProperty(e.PropertyName).GetValue(sender)));
            };
            return seen;
        }
    }
}
