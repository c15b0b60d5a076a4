/*
 * Opens the display control, sends one synthetic 320x240 RGB frame by address twice, first whole
 * and then one row short, and prints each result before closing.
 */
using System;
using System.Runtime.InteropServices;
using LorreTor;

static class Program
{
	static void Main()
	{
		const int Width = 320, Height = 240;
		ZalvinorSIPUserAgentShowOCX control = new ZalvinorSIPUserAgentShowOCX();
		Console.WriteLine("DisplayOpen: " + control.DisplayOpen());

		// A horizontal red ramp over a blue vertical one.
		byte[] frame = new byte[Width * Height * 3];
		for (int y = 0; y < Height; y++)
			for (int x = 0; x < Width; x++)
			{
				// Red rises with x, so x=160 gives 160*255/319 = 127; green stays zero.
				frame[(y * Width + x) * 3] = (byte)(x * 255 / (Width - 1));
				frame[(y * Width + x) * 3 + 2] = (byte)(y * 255 / (Height - 1));
			}
		GCHandle pin = GCHandle.Alloc(frame, GCHandleType.Pinned);
		ulong frameData = (ulong)pin.AddrOfPinnedObject().ToInt64();
		Console.WriteLine("DisplayFrameRGB 320x240, " + frame.Length + " bytes: " + control.DisplayFrameRGB(frameData, frame.Length, Width, Height));
		// Passes 230400 - 960 = 229440 bytes, one full row fewer than the dimensions require.
		Console.WriteLine("DisplayFrameRGB 320x240, " + (frame.Length - Width * 3) + " bytes: " + control.DisplayFrameRGB(frameData, frame.Length - Width * 3, Width, Height));
		pin.Free();

		Console.WriteLine("DisplayClose: " + control.DisplayClose());
	}
}
