/*
 * Starts the main form, enters a dry bulb of 25 and a wet bulb of 20 in the first row of its
 * psychrometric table, and checks the rounded values that row then shows.
 */
using Xunit;

namespace 空気環境測定管理ソフト.Tests
{
    public class 空気線図計算表Tests
    {
        [Fact]
        public void 乾球と湿球から一行の湿り空気の値を計算する()
        {
            var メイン = 画面.起動();

            メイン.乾球2_Array[0].Text = "25";
            メイン.湿球2_Array[0].Text = "20";

            Assert.Equal("63.2", メイン.相対湿度2_Array[0].Text);
            Assert.Equal("0.0125", メイン.絶対湿度1_Array[0].Text);
            Assert.Equal("17.5", メイン.露点温度1_Array[0].Text);
            // 0.287 kJ/(kg K) x (273.15 + 25) K / (101.325 - 2.00 kPa of vapour pressure) = 0.8615 m3/kg
            Assert.Equal("0.862", メイン.比容積1_Array[0].Text);
            メイン.Close();
        }
    }
}
