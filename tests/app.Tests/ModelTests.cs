using System.IO;
using System.Runtime.Serialization;
using DataCollect.Models;
using Xunit;

namespace app.Tests
{
    public class ModelTests
    {
        [Fact]
        public void LicenseModel_RoundTripsThroughItsDataContract()
        {
            var model = new LicenseModel { sNumId = "42" };
            var serializer = new DataContractSerializer(typeof(LicenseModel));
            using (var stream = new MemoryStream())
            {
                serializer.WriteObject(stream, model);
                stream.Position = 0;
                var back = (LicenseModel)serializer.ReadObject(stream);
                Assert.Equal("42", back.sNumId);
            }
        }
    }
}
