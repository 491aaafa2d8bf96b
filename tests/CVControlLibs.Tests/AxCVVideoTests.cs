using System;
using System.Windows.Forms;
using AxCVClientControlLib;
using Xunit;

namespace CVControlLibs.Tests
{
	public class AxCVVideoTests
	{
		[Fact]
		public void MembersUsedBeforeTheControlExistsThrow()
		{
			AxCVVideo video = new AxCVVideo();

			Assert.Throws<AxHost.InvalidActiveXStateException>(() => video.Server);
			Assert.Throws<AxHost.InvalidActiveXStateException>(() => video.Connect());
		}
	}
}
