/*
 * Uses reflection to check that each non-public static Bitmap property of the generated resources
 * class loads, and that there are 15 of them.
 */
using System.Drawing;
using System.Linq;
using System.Reflection;
using Xunit;

namespace OvuWin.Tests
{
    public class ResourcesTests
    {
        [Fact]
        public void EveryResourceProperty_ReturnsABitmap()
        {
            PropertyInfo[] pictures = typeof(Ovulation).Assembly.GetType("OvuWin.Properties.Resources")
                .GetProperties(BindingFlags.Static | BindingFlags.NonPublic).Where(p => p.PropertyType == typeof(Bitmap)).ToArray();
            Assert.Equal(15, pictures.Length);
            Assert.All(pictures, p => Assert.IsType<Bitmap>(p.GetValue(null)));
        }
    }
}
