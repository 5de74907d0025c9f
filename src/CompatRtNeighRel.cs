/*
 * Holds an object whose relative name is built from its tDn value, and moves it to and from XML.
 * LoadFromXml copies known attributes into private fields and keeps the rest in xtraProperty. It
 * then creates each nested element through ClassFactory and loads it recursively into the child
 * list. WriteXml writes the same attributes and then the children. MakeRn builds the relative name
 * from tDn, so tDn has to come from the two-argument constructor or from loading before MakeRn is
 * useful. The static metas only describe the properties; no method here reads them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.ComponentModel;

namespace Calranex.Aci 
{
    public class CompatRtNeighRel : ManagedObject
    {
        public static string[] AccessPrivilege = { "" };
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        /// <summary>
        /// The ModTs pattern takes a four-digit year, month 01 to 12, day 00 to 31, a 24-hour time
        /// to the second, an optional dot and three digits, and an optional offset that can only
        /// start with a plus sign.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Up to three of created, modified and deleted joined by commas, such as
        /// "created,modified"; each part is optional, so an empty status also fits.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "compatCtlrFw", "compatFexFw", "compatFw", "compatLcFw", "compatSwitchFw", "compatVSwitchFw", "defaultValue", "unspecified" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// The rn template here matches what MakeRn builds. Dn, Rn and Status are listed although
        /// their values live in the base class, not in fields of this one.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("CompatRtNeighRel", "compatRtNeighRel", "rtneighRel-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "" }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta });

        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;

        /// <summary>
        /// The new modifier hides the base constant of the same name; 0x0f has the four low bits
        /// set.
        /// </summary>
        new private const uint FLD_MASK0 = 0x0fu;

        private static Dictionary<string, int> propertyIndexMap;

        #region PropertyInfoAccessors
        /// <summary>
        /// This method sets the mask for Marking dirty in case of modified property values
        /// </summary>
        public override void MarkDirty() {
            // Plain assignment, so any bit of dirtyMask0 above the four low ones is cleared, not
            // kept.
            dirtyMask0 = FLD_MASK0;
        }
        #endregion
        public CompatRtNeighRel()
        {
        }

        /// <summary>
        /// The parent is set before the parent records this object. With a null pMo the
        /// AddManagedObject call throws NullReferenceException unless SetParentManagedObject has
        /// already thrown.
        /// </summary>
        public CompatRtNeighRel(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        public CompatRtNeighRel(ManagedObject pMo, string tDn)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }

        #region PropertyAccessors
        protected internal string ChildAction { get { return this.childAction; } }
        public string LcOwn { get { return this.lcOwn; } }
        public string ModTs { get { return this.modTs; } }

        // Getter
        public string TCl { get { return this.tCl; } }
        // Naming Property (due to some properties are bidirection)

        public string TDn { get { return this.tDn; } }

        #endregion

        public void AddChild(ManagedObject mo){ child.Add(mo); }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "compatRtNeighRel", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // For Dirty, a clean object writes nothing, not even its children; any other option
            // opens the element.
            if (((option == WriteXmlOption.Dirty) && !IsDirty())) return;
                w.WriteStartElement(localName);
            {
                // Every attribute is written only for All, so a dirty object written with Dirty
                // gives a bare element holding just its children.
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
                // When rn is empty, the text after the last slash of dn outside brackets is used. For
                // example, dn "a/b/rtneighRel-[x/y]" gives "rtneighRel-[x/y]", even when the name holds a
                // slash.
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
            childWriteXml(w, option);
        	w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
        {
            // Taken before moving to the attributes, since on an attribute node IsEmptyElement
            // reports false.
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
                        // Here dn is used only if its attribute came earlier in the element, as
                        // attributes are read in document order; otherwise the empty value is
                        // kept. A dn with no slash outside brackets, such as "rtneighRel-[p/q]",
                        // gives no match, so rn becomes the whole dn.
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
                        // Unknown attributes are not dropped but kept in xtraProperty under the
                        // key Utils.FirstCharUpper makes from the name.
                        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        break;
                }
            }
            // A self-closing element has no content or end tag, so reading on would consume the
            // parent's nodes.
            if (empty) return;
            while (r.Read())
            {
                // Each child load is expected to read through its own end tag, so the first end
                // tag met here closes this element; text and whitespace are skipped.
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // The child is added before it loads, so it stays in the list even if its load
                // throws.
                AciBase ch = ClassFactory.CreateObject(r.Name);
                child.Add(ch);
                ch.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// tDn "a/b" gives "rtneighRel-[a/b]"; a null tDn gives "rtneighRel-[]".
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("rtneighRel-[{0}]", tDn);
        }

        /// <summary>
        /// Always the fixed text "None", whatever the object's state.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }
    }
}
