/*
 * Holds a read-only object under the fixed relative name rtProtGFw and moves it to and from XML.
 * LoadFromXml copies known attributes into private fields, stores any other attribute in
 * xtraProperty, then builds each nested element through ClassFactory and loads it into the child
 * list. WriteXml writes the attributes back and then the children with the same option. The rn in
 * Meta holds no placeholder, and tDn is marked ReadOnly rather than Naming. tDn is assigned only
 * by LoadFromXml, as no constructor takes it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.ComponentModel;

namespace Calranex.Aci 
{
    public class CompatRtProtGFw : ManagedObject
    {
        public static string[] AccessPrivilege = { "" };
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// For this class tCl lists only defaultValue, topSystem and unspecified.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "topSystem", "unspecified" }, new string[] { "0-4294967295" });
        /// <summary>
        /// Same limits as Dn, but ReadOnly, so tDn plays no part in the name here.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// The rn template "rtProtGFw" has no placeholder, so it names the object by class alone.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("CompatRtProtGFw", "compatRtProtGFw", "rtProtGFw", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "" }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta });

        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        /// <summary>
        /// Filled only from the tDn attribute in LoadFromXml; it stays null on objects built by
        /// either constructor.
        /// </summary>
        private string tDn;

        /// <summary>
        /// Hides the base constant; the four low bits, 0x0f, are what MarkDirty stores.
        /// </summary>
        new private const uint FLD_MASK0 = 0x0fu;

        private static Dictionary<string, int> propertyIndexMap;

        #region PropertyInfoAccessors
        /// <summary>
        /// This method sets the mask for Marking dirty in case of modified property values
        /// </summary>
        public override void MarkDirty() {
            // Replaces the mask rather than adding to it.
            dirtyMask0 = FLD_MASK0;
        }
        #endregion
        public CompatRtProtGFw()
        {
        }

        /// <summary>
        /// Registers with the parent right after setting it, so the new object is already in pMo
        /// when the constructor returns.
        /// </summary>
        public CompatRtProtGFw(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        #region PropertyAccessors
        protected internal string ChildAction { get { return this.childAction; } }
        public string LcOwn { get { return this.lcOwn; } }
        public string ModTs { get { return this.modTs; } }

        // Getter
        public string TCl { get { return this.tCl; } }
        public string TDn { get { return this.tDn; } }

        #endregion

        /// <summary>
        /// Appends to the list LoadFromXml also fills; duplicates and null are not checked.
        /// </summary>
        public void AddChild(ManagedObject mo){ child.Add(mo); }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "compatRtProtGFw", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A Dirty write of a clean object emits nothing, children included.
            if (((option == WriteXmlOption.Dirty) && !IsDirty())) return;
                w.WriteStartElement(localName);
            {
                // These attributes appear only for All; for Dirty the element is written without
                // attributes.
                if (option == WriteXmlOption.All)
                	w.WriteAttributeString("childAction", childAction);
            }
            {
                if (option == WriteXmlOption.All)
                	w.WriteAttributeString("dn", dn);
            }
            {
                if (option == WriteXmlOption.All)
                	w.WriteAttributeString("lcOwn", lcOwn);
            }
            {
                if (option == WriteXmlOption.All)
                	w.WriteAttributeString("modTs", modTs);
            }
            {
                // When rn is empty, the dn prefix up to its last slash outside brackets is
                // removed. "sys/[a/b]/rtProtGFw" becomes "rtProtGFw", while the balancing groups
                // pass over the slash inside the brackets.
                if (option == WriteXmlOption.All)
                	w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            {
                if (option == WriteXmlOption.All)
                	w.WriteAttributeString("status", status);
            }
            {
                if (option == WriteXmlOption.All)
                	w.WriteAttributeString("tCl", tCl);
            }
            {
                if (option == WriteXmlOption.All)
                	w.WriteAttributeString("tDn", tDn);
            }
            // Children are written after the attributes, since an XmlWriter takes no more
            // attributes once content has begun.
            childWriteXml(w, option);
        	w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
        {
            // Must be read first: once the reader moves onto an attribute, IsEmptyElement is
            // false.
            bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                switch (r.Name)
                {
                    case "childAction":
                        try { childAction = r.Value; }
                        catch { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
                        break;
                    case "dn":
                        try { dn = r.Value; }
                        catch { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
                        break;
                    case "lcOwn":
                        try { lcOwn = r.Value; }
                        catch { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
                        break;
                    case "modTs":
                        try { modTs = r.Value; }
                        catch { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
                        break;
                    case "rn":
                        // The dn fallback works only when dn came before rn in the element,
                        // because attributes are handled in document order.
                        try { rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; }
                        catch { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
                        break;
                    case "status":
                        try { status = r.Value; }
                        catch { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
                        break;
                    case "tCl":
                        try { tCl = r.Value; }
                        catch { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
                        break;
                    case "tDn":
                        try { tDn = r.Value; }
                        catch { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
                        break;
                    default:
                        // The key comes from Utils.FirstCharUpper applied to the attribute name.
                        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        break;
                }
            }
            // Self-closing: there is nothing to read, and reading on would take the parent's
            // nodes.
            if (empty) return;
            while (r.Read())
            {
                // Relies on each child load ending on its own end tag, so this end tag is this
                // element's.
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // The child type is chosen by element name; the child joins the list before
                // loading.
                AciBase ch = ClassFactory.CreateObject(r.Name);
                child.Add(ch);
                ch.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// Returns the fixed text "None"; the format string has no placeholders.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }
    }
}
