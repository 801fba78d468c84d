/*
 * NUnit fixture for GenXa24Ax. TestEncryption passes a GUID-shaped string through EnT352axTo and
 * expects DeT253xaoTo to return it unchanged.
 */
using NUnit.Framework;

namespace MoneyControlDesktop {

	[TestFixture]
	public class GenXa24AxTests {

		[SetUp] public void SetUpGenXa24AxTests() {}

		[TearDown] public void TearDownGenXa24AxTests() {}

		[Test]
		public void TestEncryption() {
			var axAdr = new GenXa24Ax();
			const string AxTotal24 = "9D8E7718-91FF-4e2b-A7BB-55DFBCE68846";
			var prv = axAdr.EnT352axTo(AxTotal24);

			Assert.AreEqual(AxTotal24, axAdr.DeT253xaoTo(prv));
		}

		[Test]
		public void TestDecryption() {
		}
	}
}
