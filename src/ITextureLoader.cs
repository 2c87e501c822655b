/*
 * Texture loader built on native pointers: Init takes load and fail callbacks, each given two
 * pointers. Textures load from a path, synchronously or asynchronously, and return a pointer that
 * ReleaseTexture takes.
 */
using System;

public interface ITextureLoader
{
	void Init(Action<IntPtr, IntPtr> callbackLoad, Action<IntPtr, IntPtr> callbackFail);

	TextureManager.TextureInfo GetInfo(string imagePath);

	IntPtr LoadTexture(string imagePath, bool doMipMaps);

	IntPtr LoadTextureAsync(string imagePath, bool doMipMaps);

	void ReleaseTexture(IntPtr texturePointer);

	void Deinit();
}
