/*
 * Speaks text through the SAPI voice engine using late binding rather than a compiled interop
 * assembly. The constructor creates the COM voice object once, and every property and method then
 * reaches it through InvokeMember on the stored type and instance. Speech settings, pause and
 * resume, and speaking are forwarded one-to-one. Voice listing and selection both walk the
 * engine's voice collection by index and compare description strings, so the names returned by
 * GetVoices are the ones SetVoices accepts.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;

namespace COM
{
    [Guid("ED5DCE10-F40B-4655-9E7B-903779C77AF2")]
    public class SpVoice
    {
        /// <summary>
        /// The late-bound type and instance shared by every member; each call dispatches through
        /// both, so Init must have run first, which the constructor ensures.
        /// </summary>
        Type _ComType = null;
        Object _ComObject = null;

        public SpVoice()
        {
            Init();
        }

        // 优先级
        public enum Priority
        {
            SVPNormal = 0,
            SVPAlert = 1,
            SVPOver = 2
        }

        // 语音参数
        public enum Flags
        {
            /// <summary>
            /// Flags are bits to OR together, e.g. SVSFlagsAsync | SVSFPurgeBeforeSpeak = 3.
            /// SVSFParseMask 384 is 128 + 256, SVSFVoiceMask 511 covers every bit from 1 to 256,
            /// and SVSFUnusedFlags -512 is its complement; SVSFParseAutodetect shares 0 with
            /// SVSFDefault and SVSFNLPMask shares 64 with SVSFNLPSpeakPunc.
            /// </summary>
            SVSFDefault = 0,
            SVSFlagsAsync = 1,
            SVSFPurgeBeforeSpeak = 2,
            SVSFIsFilename = 4,
            SVSFIsXML = 8,
            SVSFIsNotXML = 16,
            SVSFPersistXML = 32,
            SVSFNLPSpeakPunc = 64,
            SVSFParseSapi = 128,
            SVSFParseSsml = 256,
            SVSFParseAutodetect = 0,
            SVSFNLPMask = 64,
            SVSFParseMask = 384,
            SVSFVoiceMask = 511,
            SVSFUnusedFlags = -512
        }

        public bool Init()
        {
            // With throwOnError set to true, an unregistered ProgID raises an exception from this
            // call itself.
            _ComType = Type.GetTypeFromProgID("SAPI.SpVoice", true);
            if (_ComType == null)
            {
                throw new Exception("COM调用失败");
            }

            _ComObject = Activator.CreateInstance(_ComType, true);
            return (_ComObject != null);
        }

        // 释放COM对象
        public int Release()
        {
            // Returns the wrapper's remaining reference count; once it reaches zero, any further
            // member call on this object throws, so call it last.
            return Marshal.ReleaseComObject(_ComObject);
        }

        // 读写
        public int Rate
        {
            // The result is unboxed straight to Int32, so the COM property must return a 32-bit
            // integer.
            get { return (Int32)_ComType.InvokeMember("Rate", BindingFlags.GetProperty, null, this._ComObject, null); }
            set { _ComType.InvokeMember("Rate", BindingFlags.SetProperty, null, this._ComObject, new object[] { value }); }
        }

        // 暂停/播放、开始/继续、暂停
        public void Pause()
        {
            _ComType.InvokeMember("Pause", BindingFlags.InvokeMethod, null, this._ComObject, null);
        }

        public void Resume()
        {
            _ComType.InvokeMember("Resume", BindingFlags.InvokeMethod, null, this._ComObject, null);
        }

        // 音量
        public int Volume
        {
            get { return (Int32)_ComType.InvokeMember("Volume", BindingFlags.GetProperty, null, this._ComObject, null); }
            set { _ComType.InvokeMember("Volume", BindingFlags.SetProperty, null, this._ComObject, new object[] { value }); }
        }

        // 跳过某句话
        public int Skip(int Type, int NumItems)
        {
            // Type and NumItems are passed through unchanged, and the COM return value is unboxed
            // to an int.
            return (Int32)_ComType.InvokeMember("Skip", BindingFlags.InvokeMethod, null, this._ComObject, new object[] { Type, NumItems });
        }

        // 检测是否具有对话框
        public bool IsUISupported(string TypeOfUI, object ExtraData)
        {
            return (bool)_ComType.InvokeMember("IsUISupported", BindingFlags.InvokeMethod, null, this._ComObject, new object[] { TypeOfUI, ExtraData });
        }

        // 检测是否在指定时间的语音流
        public bool WaitUntilDone(int msTimeout)
        {
            return (bool)_ComType.InvokeMember("WaitUntilDone", BindingFlags.InvokeMethod, null, this._ComObject, new object[] { msTimeout });
        }

        // 显示对话框
        public void DisplayUI(int hWndParent, string Title, string TypeOfUI, object ExtraData)
        {
            _ComType.InvokeMember("DisplayUI", BindingFlags.InvokeMethod, null, this._ComObject, new object[] { hWndParent, Title, TypeOfUI, ExtraData });
        }

        // 说话
        public void Speak(string Text, Flags Flags)
        {
            // The enum is boxed and passed as is; with SVSFlagsAsync the call can return before
            // speech ends, and WaitUntilDone with a millisecond timeout is the way to block.
            _ComType.InvokeMember("Speak", BindingFlags.InvokeMethod, null, this._ComObject, new object[] { Text, Flags });
        }

        // 优先级
        public Priority Property
        {
            // This property is named Property but reads and writes the engine's Priority; the
            // returned integer is unboxed straight to the enum.
            get { return (Priority)_ComType.InvokeMember("Priority", BindingFlags.GetProperty, null, this._ComObject, null); }
            set { _ComType.InvokeMember("Priority", BindingFlags.SetProperty, null, this._ComObject, new object[] { value }); }
        }

        // 获取可用语音
        public List<string> GetVoices()
        {
            List<string> nameList = new List<string>();
            object item = null;
            // The count is read once, then items are fetched by index 0 to count - 1; a zero count
            // gives an empty list and null items are skipped.
            object voices = _ComType.InvokeMember("GetVoices", BindingFlags.InvokeMethod, null, this._ComObject, null);
            int count = (Int32)(voices.GetType()).InvokeMember("Count", BindingFlags.GetProperty, null, voices, null);
            for (int i = 0; i < count; i++)
            {
                item = voices.GetType().InvokeMember("Item", BindingFlags.InvokeMethod, null, voices, new object[] { i });
                if (item != null)
                    nameList.Add(item.GetType().InvokeMember("GetDescription", BindingFlags.InvokeMethod, null, item, null).ToString());
            }
            return nameList;
        }

        // 设置语音
        public bool SetVoices(string Name)
        {
            bool isset = false;
            object item = null;
            object voices = _ComType.InvokeMember("GetVoices", BindingFlags.InvokeMethod, null, this._ComObject, null);
            int count = (Int32)(voices.GetType()).InvokeMember("Count", BindingFlags.GetProperty, null, voices, null);
            for (int i = 0; i < count; i++)
            {
                item = voices.GetType().InvokeMember("Item", BindingFlags.InvokeMethod, null, voices, new object[] { i });
                if (item != null)
                {
                    string itemname = item.GetType().InvokeMember("GetDescription", BindingFlags.InvokeMethod, null, item, null).ToString();
                    // Exact, case-sensitive match against the description text; the loop keeps
                    // going after a hit, so if two voices share a description the later one is
                    // set, and with no match the voice stays as it was and false is returned.
                    if (itemname == Name)
                    {
                        _ComType.InvokeMember("Voice", BindingFlags.SetProperty, null, this._ComObject, new object[] { item });
                        isset = true;
                    }
                }
            }
            return isset;
        }
    }
}
