/*
 * Walks a native media buffer through append, remove and normalize, printing its offsets and free
 * space after each step. It then sets and resets a video stream description, prints a preset name
 * and disposes the buffer last.
 */
using System;
using System.Runtime.InteropServices;
using SolteLin.AVBlocks;

// Uses the library's public API: a media buffer on the native side, a video stream description
// and a preset name.
var buffer = new UnmanagedMediaBuffer(16);

byte[] bytes = { 1, 2, 3, 4, 5, 6, 7, 8 };
IntPtr data = Marshal.AllocHGlobal(bytes.Length);
Marshal.Copy(bytes, 0, data, bytes.Length);
buffer.Append(data, bytes.Length);
// The source block can be freed at once because Append copies the bytes into the buffer, as the
// tests show by reading the data back after the pinned source is released.
Marshal.FreeHGlobal(data);

buffer.Remove(3);
// With capacity 16 and 8 bytes stored, removing 3 leaves offset 3, size 5, free 11 and free linear
// 8. Normalize then moves the data to offset 0, giving free linear 11.
Console.WriteLine($"after remove: capacity {buffer.Capacity}, offset {buffer.DataOffset}, size {buffer.DataSize}, free {buffer.FreeSpace}, free linear {buffer.FreeLinearSpace}");
buffer.Normalize();
Console.WriteLine($"after normalize: offset {buffer.DataOffset}, size {buffer.DataSize}, free linear {buffer.FreeLinearSpace}");

byte[] left = new byte[buffer.DataSize];
Marshal.Copy(buffer.DataPtr, left, 0, left.Length);
Console.WriteLine($"bytes left: {string.Join(" ", left)}");

var video = new VideoStreamInfo { FrameWidth = 1280, FrameHeight = 720, FrameRate = 29.97 };
Console.WriteLine($"video: {video.FrameWidth}x{video.FrameHeight} at {video.FrameRate} fps");
// Reset clears the sizes and the rate but keeps the video media type, which the next line prints.
video.Reset();
Console.WriteLine($"after reset: {video.FrameWidth}x{video.FrameHeight} at {video.FrameRate} fps, {video.MediaType}");

Console.WriteLine($"preset: {Preset.MP4_H264_AAC}");

buffer.Dispose();
