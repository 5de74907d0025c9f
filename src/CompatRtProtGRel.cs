/*
 * Holds an object whose relative name is built from its tDn value, and converts it to and from
 * XML. Loading sets private fields from the element's attributes, parks unknown ones in
 * xtraProperty and recursively loads nested elements, each built by ClassFactory, into the child
 * list. Writing reverses this, with attributes first and children after. MakeRn turns tDn into the
 * relative name declared by Meta, so tDn, set by the two-argument constructor or by loading, must
 * be in place first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.ComponentModel;

namespace Calranex.Aci 
{
    public class CompatRtProtGRel : ManagedObject
    {
        public static string[] AccessPrivilege = { "" };
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// tCl may take eight listed values, among them defaultValue and unspecified.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "compatCtlrFw", "compatFexFw", "compatFw", "compatLcFw", "compatSwitchFw", "compatVSwitchFw", "defaultValue", "unspecified" }, new string[] { "0-4294967295" });
        /// <summary>
        /// Naming access: this is the property MakeRn puts between the brackets.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Lists seven property metas; Dn, Rn and Status have no field here and are read through
        /// the inherited dn, rn and status members.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("CompatRtProtGRel", "compatRtProtGRel", "rtprotGRel-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "" }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta });

        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        /// <summary>
        /// Set by the two-argument constructor or by LoadFromXml and never changed otherwise.
        /// </summary>
        private string tDn;

        /// <summary>
        /// 0x0f is 15, the four low bits; the new modifier hides the base constant.
        /// </summary>
        new private const uint FLD_MASK0 = 0x0fu;

        private static Dictionary<string, int> propertyIndexMap;

        #region PropertyInfoAccessors
        /// <summary>
        /// This method sets the mask for Marking dirty in case of modified property values
        /// </summary>
        public override void MarkDirty() {
            // Overwrites dirtyMask0, so MarkDirty sets exactly the four low bits.
            dirtyMask0 = FLD_MASK0;
        }
        #endregion
        public CompatRtProtGRel()
        {
        }

        public CompatRtProtGRel(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Same as the one-argument constructor, then stores tDn, which makes MakeRn usable at
        /// once.
        /// </summary>
        public CompatRtProtGRel(ManagedObject pMo, string tDn)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }

        #region PropertyAccessors
        /// <summary>
        /// Raw attribute text; this class only stores it and writes it back.
        /// </summary>
        protected internal string ChildAction { get { return this.childAction; } }
        public string LcOwn { get { return this.lcOwn; } }
        public string ModTs { get { return this.modTs; } }

        // Getter
        public string TCl { get { return this.tCl; } }
        // Naming Property (due to some properties are bidirection)

        public string TDn { get { return this.tDn; } }

        #endregion

        public void AddChild(ManagedObject mo){ child.Add(mo); }

        /// <summary>
        /// Writes under the element name compatRtProtGRel, which is also the name in Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "compatRtProtGRel", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Nothing is written for a Dirty request on a clean object.
            if (((option == WriteXmlOption.Dirty) && !IsDirty())) return;
                w.WriteStartElement(localName);
            {
                // Only All writes attributes; a dirty object written with Dirty gets an element
                // without attributes plus its children.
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
                // For an empty rn with dn "top/[k/v]", the only slash outside brackets follows
                // "top", so the written rn is "[k/v]". If dn is empty too, rn is written
                // unchanged.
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
            // Written last, after every attribute, with the same option passed down.
            childWriteXml(w, option);
        	w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
        {
            // Saved before the attribute loop, as IsEmptyElement is false while the reader is on
            // an attribute.
            bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                switch (r.Name)
                {
                    case "childAction":
                        // If the assignment throws, the value lands in xtraProperty instead of
                        // being lost.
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
                        // The dn fallback needs the dn attribute to precede rn. If rn comes first,
                        // dn is not yet set and the empty value is stored.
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
                        // Every unrecognized attribute ends up in xtraProperty, keyed through
                        // Utils.FirstCharUpper.
                        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        break;
                }
            }
            // A self-closing element has no content to read and no end tag of its own to stop on.
            if (empty) return;
            while (r.Read())
            {
                // Stops at the first end tag, which is this element's provided each child load
                // consumed its own.
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // The child object comes from ClassFactory by element name and is added to the
                // list before its own load runs.
                AciBase ch = ClassFactory.CreateObject(r.Name);
                child.Add(ch);
                ch.LoadFromXml(r, Acihandle);
            }
        }
        public override string MakeRn()
        {
            // tDn "p/q" gives "rtprotGRel-[p/q]"; null gives "rtprotGRel-[]".
            return string.Format("rtprotGRel-[{0}]", tDn);
        }

        public string MakePDn()
        {
            // Fixed text "None", independent of every field.
            return string.Format("None");
        }
    }
}
