/*
 * Runs kiBidQITkGZNWzhCHZgf's two methods on worker tasks; WaitAsync fails the test if either
 * takes over five seconds.
 */
using System;
using System.Threading.Tasks;
using Xunit;

public class ObfuscatedCodeTests
{
	[Fact]
	public async Task TheObfuscationClassReturns()
	{
		var code = new kiBidQITkGZNWzhCHZgf();
		await Task.Run(() => code.PhdbAcfwaxsPXESJqwOxxXuOTx()).WaitAsync(TimeSpan.FromSeconds(5));
		await Task.Run(() => code.lkE()).WaitAsync(TimeSpan.FromSeconds(5));
	}
}
