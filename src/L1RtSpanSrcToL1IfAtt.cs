/*
 * Represents one read-only relation object in an object tree and converts it to and from XML. A
 * constructor that takes a parent links the new object to that parent. Static meta objects
 * describe each property and the naming rule "rtspanSpanSrcToL1IfAtt-{[TDn]}". LoadFromXml fills
 * the private fields from the element's attributes, then creates child objects by element name
 * through ClassFactory and loads each one in turn. WriteXml writes the same attributes back and
 * passes children to childWriteXml, and MakeRn rebuilds the relative name from tDn.
 */
using System;

using System.Linq;


namespace Calranex.Aci
{
    public class L1RtSpanSrcToL1IfAtt : ManagedObject
    {
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string parentSKey;
        private string tCl;
        private string tDn;
        public static string[] AccessPrivilege = new string[] { "" };
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {  "0-4294967295"  }
);
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  "defaultValue",  "implicit",  "local",  "policy",  "replica",  "resolveOnBehalf"  }
, new string[] {  "0-4294967295"  }
);
        /// <summary>
        /// The pattern accepts a four-digit year, a month from 01 to 12, a day from 00 to 31, an
        /// hour from 00 to 23, minutes and seconds from 00 to 59, an optional three-digit fraction
        /// and an optional offset that uses only a plus sign. LoadFromXml stores modTs without
        /// checking it against this pattern.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  "defaultValue",  "never"  }
, new string[] {  "0-4294967295"  }
);
        public static readonly AciPropertyMeta ParentSKeyMeta = new AciPropertyMeta("ParentSKey", "parentSKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }
, new string[] {  "0-4294967295"  }
);
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }
, new string[] {  "0-4294967295"  }
);
        /// <summary>
        /// Status is the only ReadWrite property in this class. Its pattern admits up to three
        /// comma-separated words from created, modified and deleted, for example created,modified.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }
, new string[] {  "0-4294967295"  }
);
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  "defaultValue",  "spanASource",  "spanFabSource",  "spanSource",  "unspecified"  }
, new string[] {  "0-4294967295"  }
);
        /// <summary>
        /// TDn is the naming property: Meta's name pattern puts it in brackets, and MakeRn formats
        /// the same value.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {  }
, new string[] {  "0-4294967295"  }
);
        private const uint FLD_MASK0 = 0x0f;
        public static readonly AciMoMeta Meta = new AciMoMeta("L1RtSpanSrcToL1IfAtt", "l1RtSpanSrcToL1IfAtt", "rtspanSpanSrcToL1IfAtt-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }
, new string[] {  ""  }
, new AciPropertyMeta[] { DnMeta,LcOwnMeta,ModTsMeta,ParentSKeyMeta,RnMeta,StatusMeta,TClMeta,TDnMeta
 }
);
        public L1RtSpanSrcToL1IfAtt()
        {
        }
        
        /// <summary>
        /// The parent is recorded first, and then the parent is asked to add this object. A null
        /// pMo therefore ends in an exception.
        /// </summary>
        public L1RtSpanSrcToL1IfAtt(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            return;
        }
        
        /// <summary>
        /// The linking is the same as in the one-argument constructor. tDn is assigned only after
        /// AddManagedObject has run, so it is still null while the parent adds this object.
        /// </summary>
        public L1RtSpanSrcToL1IfAtt(ManagedObject pMo, string tDn)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
            return;
        }
        
        /// <summary>
        /// Assigns FLD_MASK0, which sets the low four bits. It does not OR into the existing value,
        /// so any other bits in dirtyMask0 are cleared.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        
        protected internal string ChildAction
        {
            get { return childAction; }
        }

        public string LcOwn
        {
            get { return lcOwn; }
        }

        public string ModTs
        {
            get { return modTs; }
        }

        public string ParentSKey
        {
            get { return parentSKey; }
        }

        public string TCl
        {
            get { return tCl; }
        }

        public string TDn
        {
            get { return tDn; }
        }

        /// <summary>
        /// Assign a child object to this MO
        /// </summary>
        public void AddChild(ManagedObject mo)
        { child.Add((AciBase)mo); }
        
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "l1RtSpanSrcToL1IfAtt", option);
        }
        
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With the Dirty option, an object that IsDirty reports as clean writes nothing, not
            // even its children. Any option other than All skips every attribute below, so a dirty
            // object writes only its tags around whatever childWriteXml emits.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lcOwn", lcOwn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("parentSKey", parentSKey);
            // When rn is empty and dn is set, rn is taken from dn. The balancing groups count open
            // brackets, and the regex deletes the longest prefix that ends in a slash at bracket
            // depth zero. For dn a/b/rtspanSpanSrcToL1IfAtt-[x/y], the slash inside the brackets
            // cannot end the prefix, so the result is rtspanSpanSrcToL1IfAtt-[x/y].
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tCl", tCl);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tDn", tDn);
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle=null)
        {
            // IsEmptyElement has to be read here, while the reader is still on the element. Once
            // MoveToNextAttribute moves it onto an attribute, the property reads false.
            bool empty = (r.IsEmptyElement);
            SetHandle(Acihandle);
            //@{ Begin Property Handler for Xml Loading
            while (r.MoveToNextAttribute())
            {
                try
            {
            switch (r.Name)
            {
                case "childAction":
                    this.childAction = r.Value;
                break;
                case "dn":
                    this.dn = r.Value;
                break;
                case "lcOwn":
                    this.lcOwn = r.Value;
                break;
                case "modTs":
                    this.modTs = r.Value;
                break;
                case "parentSKey":
                    this.parentSKey = r.Value;
                break;
                case "rn":
                    // This is the same dn-to-rn fallback as in WriteXml. It uses dn as it stands
                    // at this attribute, so it takes effect only if dn came earlier in the
                    // attribute order or was already set.
                    this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                break;
                case "status":
                    this.status = r.Value;
                break;
                case "tCl":
                    this.tCl = r.Value;
                break;
                case "tDn":
                    this.tDn = r.Value;
                break;
                default:
                    this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                break;
                }
            }
            catch (Exception e)
            {
		// Any exception raised while one attribute is handled ends up here. The raw value is then
		// stored in xtraProperty by indexer under the same key, and the loop goes on to the next
		// attribute.
		this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
            }
            //@} End Property Handler for Xml Loading
            if (empty)
                return;
            // Read steps through the element's content and skips text, whitespace and other
            // non-element nodes. The first end tag reached is taken as this element's own end,
            // which relies on each child's LoadFromXml consuming its whole subtree.
            while(r.Read())
            {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) break;
                if (r.NodeType != System.Xml.XmlNodeType.Element) continue;
                AciBase c = ClassFactory.CreateObject(r.Name);
                child.Add(c);
                c.LoadFromXml(r, Acihandle);
            }
            return;
        }

        public override string MakeRn()
        {
            // For tDn x this gives rtspanSpanSrcToL1IfAtt-[x]. A null tDn formats as empty
            // brackets.
            return string.Format("rtspanSpanSrcToL1IfAtt-[{0}]", 
                tDn
);
        }
        /// <summary>
        /// Always returns the literal text None, because the format string has no placeholders.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None"
);
        }
    }
}
