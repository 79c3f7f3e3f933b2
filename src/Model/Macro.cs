/*
 * Holds a script macro's source, title, order and naming data in a form XmlSerializer can write,
 * and MacroButton adds an image stored as PNG bytes. Compile state, the script source object and
 * Key are excluded from XML. A loaded macro therefore starts uncompiled, with Key at Guid.Empty
 * unless it is set afterwards. Compile must be called with a ScriptEngine before CompiledScript
 * holds anything.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Xml.Serialization;
using IronPython.Hosting;
using Microsoft.Scripting.Hosting;

namespace MetaNote.Model
{
    /// <summary>
    /// XmlInclude lets the serializer write and read MacroButton objects wherever a Macro is
    /// expected, such as in a list of macros.
    /// </summary>
    [Serializable()]
    [XmlInclude(typeof(MacroButton))]
    public class Macro
    {
        private string m_sourceCode;
        private string m_title;
        private bool m_isCompiled;
        private ScriptSource m_compiledScript;
        private Guid m_key;
        private int m_macroSequence;
        private string m_parentName;
        private string m_ownerName;

        public string SourceCode
        {
            set
            {
                m_sourceCode = value;
            }
            get
            {
                return m_sourceCode;
            }
        }
        
        public string Title
        {
            set
            {
                m_title = value;
            }
            get
            {
                return m_title;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public bool IsCompiled
        {
            private set
            {
                m_isCompiled = value;
            }
            get
            {
                return m_isCompiled;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public ScriptSource CompiledScript
        {
            private set
            {
                m_compiledScript = value;
            }
            get
            {
                return m_compiledScript;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public Guid Key
        {
            set
            {
                m_key = value;
            }
            get
            {
                return m_key;
            }
        }

        /// <summary>
        /// Number representing the order in which the macro list should be listed
        /// </summary>
        public int Sequence
        {
            set { m_macroSequence = value; }
            get { return m_macroSequence; }
        }
        
        public string ParentName
        {
            set { m_parentName = value; }
            get { return m_parentName; }
        }

        public string OwnerName
        {
            set { m_ownerName = value; }
            get { return m_ownerName; }
        }

        internal void Compile(ScriptEngine engine)
        {
            // SourceCodeKind.Statements treats the whole text as a block of statements rather than
            // as a single expression.
            CompiledScript = engine.CreateScriptSourceFromString(SourceCode,Microsoft.Scripting.SourceCodeKind.Statements);
            // The compiled code this returns is not kept. If it throws on bad source,
            // CompiledScript already holds the new source while IsCompiled keeps its earlier
            // value.
            CompiledScript.Compile();
            IsCompiled = true;
        }
    }

    public class MacroButton : Macro
    {
        [System.Xml.Serialization.XmlIgnore()]
        public Image Image { get; set; }

        /// <summary>
        /// Wrapper that keeps the Image as PNG bytes in XML
        /// </summary>
        public byte[] ImagePng
        {
            // Each read encodes the current Image into a new PNG byte array. A null Image gives
            // null, and the setter maps null back to a null Image.
            get
            {
                if (Image == null) return null;
                using (MemoryStream stream = new MemoryStream())
                {
                    Image.Save(stream, ImageFormat.Png);
                    return stream.ToArray();
                }
            }
            // The stream is left open because an Image made by FromStream keeps reading from it.
            set { Image = value == null ? null : Image.FromStream(new MemoryStream(value)); }
        }
    }
}
