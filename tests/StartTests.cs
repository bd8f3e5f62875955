/*
 * Starting outside the version check, the expired-version alert must come back after each of three
 * answers, and BaseUrl must still be empty at the end.
 */
using System.Linq;
using Xunit;

namespace DRALETO.Mobile.Trasportatori.Tests
{
    public class StartTests : AppTest
    {
        public StartTests(Backend backend) : base(backend) { }

        [Fact]
        public void StartShowsTheExpiredVersionAlertAgainAfterEachAnswer()
        {
            var phone = Start(behindCheck: false);

            for (int i = 0; i < 3; i++)
            {
                var alert = Assert.Single(phone.Pending);
                Assert.Contains("scaduta", alert.Message);
                phone.Answer("OK");
            }
            Assert.Equal(string.Empty, Draleto.Common.Mobile.Code.GlobalObs.BaseUrl);
        }
    }
}
