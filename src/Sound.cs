using System;
using System.Runtime.InteropServices;

namespace OutFit
{
    /// <summary>
    /// Воспроизведение звуковых файлов
    /// </summary>
    public static class Sound
    {
        private const Int64 SND_ASYNC = 0x0001;
        private const Int64 SND_FILENAME = 0x00020000;

        [DllImport("winmm.dll")]
        private static extern Int64 PlaySound(String lpszName, Int64 hModule, Int64 swFlags);

        /// <summary>
        /// Проиграть .wav файл, не дожидаясь окончания
        /// </summary>
        public static void Play(string path)
        {
            PlaySound(path, 0, SND_ASYNC | SND_FILENAME);
        }
    }
}
