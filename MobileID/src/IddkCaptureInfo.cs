/*
 * Holds the settings for a capture run: the operation, capture and quality modes as the library's
 * mode objects, a count, a compression quality, two save flags, a show flag and a file prefix.
 * Callers build it with defaults or with all nine values. They change single settings through the
 * setters and read them back through the getters. Only the prefix length is checked.
 */
using System;
using Com.Lanvevex.Iddk.Android;


namespace MobileID
{
    class IddkCaptureInfo
    {
        private IddkCaptureOperationMode m_captureOperationMode;
        private int m_compressionQuality;
        private IddkCaptureMode m_captureMode;
        private int m_count;
        private IddkQualityMode m_qualitymode;
        private bool m_isSaveStream;
        private bool m_isSaveBest;
        private String m_prefixName;
        private bool m_isShowStream;

        /// <summary>
        /// A new instance works without setup. All three modes start at 1 and the count at 3. The
        /// prefix is an empty string rather than null, so getPrefixName returns null only after
        /// null is passed to the nine-value constructor or setInitValues.
        /// </summary>
        public IddkCaptureInfo()
        {
            m_captureOperationMode = new IddkCaptureOperationMode(1);
            m_captureMode = new IddkCaptureMode(1);
            m_count = 3;
            m_compressionQuality = 100;
            m_qualitymode = new IddkQualityMode(1);
            m_isSaveStream = false;
            m_isSaveBest = false;
            m_prefixName = "";
            m_isShowStream = false;
        }

        /// <summary>
        /// Stores the prefix as given, so unlike setPrefixName it keeps names of 32 or more
        /// characters whole.
        /// </summary>
        public IddkCaptureInfo(int captureOperationMode, int compressionQuality, int captureMode, int count, int qualitymode, bool isSaveStream, bool isSaveBest, string prefixName, bool isShowStream)
        {
            m_captureOperationMode = new IddkCaptureOperationMode(captureOperationMode);
            m_compressionQuality = compressionQuality;
            m_captureMode = new IddkCaptureMode(captureMode);
            m_count = count;
            m_qualitymode = new IddkQualityMode(qualitymode);
            m_isSaveStream = isSaveStream;
            m_isSaveBest = isSaveBest;
            m_prefixName = prefixName;
            m_isShowStream = isShowStream;
        }

        /// <summary>
        /// Repeats the constructor's assignments to reset one instance in place. Each mode object
        /// is replaced, so references returned earlier by the getters keep their old values.
        /// </summary>
        public void setInitValues(int captureOperationMode, int compressionQuality, int captureMode, int count, int qualitymode, bool isSaveStream, bool isSaveBest, string prefixName, bool isShowStream)
        {
            m_captureOperationMode = new IddkCaptureOperationMode(captureOperationMode);
            m_compressionQuality = compressionQuality;
            m_captureMode = new IddkCaptureMode(captureMode);
            m_count = count;
            m_qualitymode = new IddkQualityMode(qualitymode);
            m_isSaveStream = isSaveStream;
            m_isSaveBest = isSaveBest;
            m_prefixName = prefixName;
            m_isShowStream = isShowStream;
        }

        public String getPrefixName()
        {
            return m_prefixName;
        }

        public void setPrefixName(string prefixName)
        {
            // Caps the prefix at 31 characters. A 40-character name keeps its first 31, and a
            // 31-character name is stored unchanged. A null argument throws at the Length access.
            if (prefixName.Length >= 32)
            {
                m_prefixName = prefixName.Substring(0, 31);
            }
            else
            {
                m_prefixName = prefixName;
            }
        }

        public IddkCaptureOperationMode getCaptureOperationMode()
        {
            return m_captureOperationMode;
        }

        /// <summary>
        /// Changes Value on the existing object instead of replacing it, so a reference returned
        /// earlier by getCaptureOperationMode sees the new value too.
        /// </summary>
        public void setCaptureOperationMode(int captureOperationMode)
        {
            m_captureOperationMode.Value = captureOperationMode;
        }

        public int getCompressionQuality()
        {
            return m_compressionQuality;
        }

        public void setCompressionQuality(int compressionQuality)
        {
            m_compressionQuality = compressionQuality;
        }

        public IddkCaptureMode getCaptureMode()
        {
            return m_captureMode;
        }

        /// <summary>
        /// Replaces the object, so a reference from an earlier getCaptureMode call still holds the
        /// old mode. setQualitymode works the same way.
        /// </summary>
        public void setCaptureMode(int captureMode)
        {
            m_captureMode = new IddkCaptureMode(captureMode);
        }

        public int getCount()
        {
            return m_count;
        }

        /// <summary>
        /// Any int is stored, including zero or a negative count, and compression quality is
        /// equally unchecked.
        /// </summary>
        public void setCount(int count)
        {
            m_count = count;
        }

        public IddkQualityMode getQualitymode()
        {
            return m_qualitymode;
        }

        public void setQualitymode(int qualitymode)
        {
            m_qualitymode = new IddkQualityMode(qualitymode);
        }

        /// <summary>
        /// The save and show flags are only stored and returned, and nothing in this class acts on
        /// them.
        /// </summary>
        public bool isSaveStream()
        {
            return m_isSaveStream;
        }

        public void setSaveStream(bool isSaveStream)
        {
            m_isSaveStream = isSaveStream;
        }

        public bool isSaveBest()
        {
            return m_isSaveBest;
        }

        public void setSaveBest(bool isSaveBest)
        {
            m_isSaveBest = isSaveBest;
        }

        public bool isShowStream()
        {
            return m_isShowStream;
        }

        public void setShowStream(bool isShowStream)
        {
            m_isShowStream = isShowStream;
        }
    }
}
