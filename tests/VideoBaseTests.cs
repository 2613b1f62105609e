using System;
using Xunit;

namespace IVideo.Tests
{
    /// <summary>
    /// The position that IVideoBase reports for its camera.
    /// </summary>
    public class VideoBaseTests
    {
        [Fact]
        public void HighHoldsTheWholeDocumentedAltitudeRange()
        {
            // 海拔高度 -410 到 +8500 ( 单位 : 米 )
            Type high = typeof(IVideoBase).GetProperty("High").PropertyType;

            Assert.Equal(-410L, Convert.ToInt64(Convert.ChangeType(-410, high)));
            Assert.Equal(8500L, Convert.ToInt64(Convert.ChangeType(8500, high)));
        }
    }
}
