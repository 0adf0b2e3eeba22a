using System.Threading.Tasks;
using Xunit;

public class ObfuscatedCodeTests
{
	[Fact]
	public void TheObfuscationClassReturns()
	{
		var code = new kiBidQITkGZNWzhCHZgf();
		Assert.True(Task.Run(() => code.PhdbAcfwaxsPXESJqwOxxXuOTx()).Wait(5000));
		Assert.True(Task.Run(() => code.lkE()).Wait(5000));
	}
}
