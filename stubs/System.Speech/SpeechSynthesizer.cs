// Stand-in for the .NET Framework's System.Speech.Synthesis.SpeechSynthesizer, which Mono lacks.
// It has only what the cashier forms call (体检收费_Add, 业务收费_Add): the volume and Speak.
// Speak writes the sentence it would read aloud to standard output, one line for each call.
using System;

namespace System.Speech.Synthesis
{
    public sealed class SpeechSynthesizer
    {
        private int volume = 50;

        /// <summary>
        /// 朗读音量 0-100
        /// </summary>
        public int Volume
        {
            get { return volume; }
            set
            {
                if (value < 0 || value > 100)
                {
                    throw new ArgumentOutOfRangeException("value");
                }
                volume = value;
            }
        }

        /// <summary>
        /// 朗读文字,读完才返回
        /// </summary>
        public void Speak(string textToSpeak)
        {
            if (textToSpeak == null)
            {
                throw new ArgumentNullException("textToSpeak");
            }
            Console.Out.WriteLine(textToSpeak);
            Console.Out.Flush();
        }
    }
}
