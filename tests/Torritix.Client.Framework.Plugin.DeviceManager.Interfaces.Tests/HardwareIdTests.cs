namespace Torritix.Client.Framework.Plugin.DeviceManager.Interfaces.Tests
{
    using System.IO;
    using System.Runtime.Serialization;
    using System.Text;
    using Xunit;

    /// <summary>
    /// <see cref="HardwareId"/> equality, text and serialized form.
    /// </summary>
    public class HardwareIdTests
    {
        /// <summary>
        /// Equality ignores case in both fields, a different spec is unequal, and the text keeps braces.
        /// </summary>
        [Fact]
        public void EqualityIgnoresCase()
        {
            var id = new HardwareId { Id = "abc", Spec = "x" };
            var upper = new HardwareId { Id = "ABC", Spec = "X" };

            Assert.True(id == upper);
            Assert.True(id.Equals((object)upper));
            Assert.Equal(id.GetHashCode(), upper.GetHashCode());
            Assert.True(id != new HardwareId { Id = "abc", Spec = "y" });
            Assert.Equal("abc, x", id.ToString());
            Assert.Equal("{abc}, x", new HardwareId { Id = "{abc}", Spec = "x" }.ToString());
        }

        /// <summary>
        /// The data contract writes the members as id and spec.
        /// </summary>
        [Fact]
        public void SerializesAsIdAndSpec()
        {
            using (var stream = new MemoryStream())
            {
                new DataContractSerializer(typeof(HardwareId)).WriteObject(stream, new HardwareId { Id = "abc", Spec = "x" });
                var xml = Encoding.UTF8.GetString(stream.ToArray());

                Assert.Contains(">abc</id>", xml);
                Assert.Contains(">x</spec>", xml);
            }
        }
    }
}
