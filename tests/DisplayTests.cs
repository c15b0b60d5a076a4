/*
 * Uses xUnit to check that the display control accepts a correctly sized frame between open and
 * close, and refuses a short frame or one sent after closing.
 */
using System.Runtime.InteropServices;
using LorreTor;
using Xunit;

public class DisplayTests
{
	/// <summary>
	/// Pins the buffer so its address stays fixed during the call; the finally block unpins it even
	/// if the call throws.
	/// </summary>
	static bool Show(ZalvinorSIPUserAgentShowOCX control, byte[] frame, int size, int width, int height)
	{
		GCHandle pin = GCHandle.Alloc(frame, GCHandleType.Pinned);
		try
		{
			return control.DisplayFrameRGB((ulong)pin.AddrOfPinnedObject().ToInt64(), size, width, height);
		}
		finally
		{
			pin.Free();
		}
	}

	[Fact]
	public void OpensShowsAFrameAndCloses()
	{
		ZalvinorSIPUserAgentShowOCX control = new ZalvinorSIPUserAgentShowOCX();
		byte[] frame = new byte[4 * 2 * 3];
		Assert.True(control.DisplayOpen());
		Assert.True(Show(control, frame, frame.Length, 4, 2));
		Assert.True(control.DisplayClose());
	}

	[Fact]
	public void RefusesAShortFrameAndAFrameAfterClose()
	{
		ZalvinorSIPUserAgentShowOCXClass control = new ZalvinorSIPUserAgentShowOCXClass();
		byte[] frame = new byte[4 * 2 * 3];
		Assert.True(control.DisplayOpen());
		// A 4x2 frame needs 24 bytes, so 23 is expected to be refused.
		Assert.False(Show(control, frame, frame.Length - 1, 4, 2));
		Assert.True(control.DisplayClose());
		Assert.False(Show(control, frame, frame.Length, 4, 2));
	}
}
