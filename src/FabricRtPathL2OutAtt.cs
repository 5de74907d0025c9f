/*
 * Represents a read-only relation object whose relative name comes from a target dn, and converts
 * it to and from XML. Creating it under a parent registers it there, LoadFromXml reads attributes
 * into private fields and then loads child elements recursively through ClassFactory, and WriteXml
 * writes the attributes back before handing children to childWriteXml. Nothing public assigns the
 * fields, so they come only from the naming constructor and parsing. The static metadata lists
 * each property's access and allowed values, plus the naming pattern that MakeRn reproduces.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;
using Microsoft.CSharp.RuntimeBinder;
using System.Runtime.CompilerServices;

namespace Calranex.Aci
{
    /// <summary>
    /// dn, rn, status, child, xtraProperty and dirtyMask0 are inherited members, not declared in
    /// this class.
    /// </summary>
    public class FabricRtPathL2OutAtt: ManagedObject
    {
        public FabricRtPathL2OutAtt()
        {
        }

        /// <summary>
        /// The parent link is set before the object is added to the parent, giving both directions
        /// on return; a null pMo fails at AddManagedObject, which dereferences it.
        /// </summary>
        public FabricRtPathL2OutAtt(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Stores tDn as well, the value MakeRn later places in brackets; no rn is computed at this
        /// point.
        /// </summary>
        public FabricRtPathL2OutAtt(ManagedObject pMo, String tDn)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }

        /// <summary>
        /// Overwrites dirtyMask0 with FLD_MASK0 instead of merging bits into it.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal String ChildAction
        {
            get { return this.childAction; }
        }

        public String LcOwn
        {
            get { return this.lcOwn; }
        }

        public String ModTs
        {
            get { return this.modTs; }
        }

        public String TCl
        {
            get { return this.tCl; }
        }

        public String TDn
        {
            get { return this.tDn; }
        }

        /// <summary>
        /// Only adds mo to child; no parent link is set on it, unlike the parent constructors, and
        /// a repeated mo is added again.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "fabricRtPathL2OutAtt", option);
        }

        /// <summary>
        /// Dirty mode skips a clean object entirely and writes a dirty one as a bare element
        /// holding only its children; every other option writes all attributes in the order below.
        /// </summary>
        public override void WriteXml(XmlWriter w, String localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if ((option == WriteXmlOption.Dirty) && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            if (option != WriteXmlOption.Dirty) 
                w.WriteAttributeString("childAction", this.childAction);
            if (option != WriteXmlOption.Dirty) 
                w.WriteAttributeString("dn", this.dn);
            if (option != WriteXmlOption.Dirty) 
                w.WriteAttributeString("lcOwn", this.lcOwn);
            if (option != WriteXmlOption.Dirty) 
                w.WriteAttributeString("modTs", this.modTs);
            // When rn is empty and dn is not, rn is everything after the last '/' lying outside
            // brackets, e.g. dn "t/n/rtl2extPathL2OutAtt-[u/x]" yields
            // "rtl2extPathL2OutAtt-[u/x]"; with no such '/', the whole dn is written.
            if (option != WriteXmlOption.Dirty) 
                w.WriteAttributeString("rn", (String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            if (option != WriteXmlOption.Dirty) 
                w.WriteAttributeString("status", this.status);
            if (option != WriteXmlOption.Dirty) 
                w.WriteAttributeString("tCl", this.tCl);
            if (option != WriteXmlOption.Dirty) 
                w.WriteAttributeString("tDn", this.tDn);
            // Children go inside this element, so the end tag must be written after them.
            childWriteXml(w, option);
            w.WriteEndElement();

        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Taken before MoveToNextAttribute because on an attribute node IsEmptyElement no
            // longer reports the element's state; a self-closing tag then returns before any
            // further Read.
            var recursiveFlag = r.IsEmptyElement;
            SetHandle(Acihandle);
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
                        case "rn":
                            // The same bracket-aware fallback as in WriteXml, but it sees dn only
                            // if the dn attribute came earlier in the element.
                            this.rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                            // Attributes with no matching field go into xtraProperty under the
                            // name Utils.FirstCharUpper returns.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Any exception inside the try, such as Add refusing a key, falls back to
                    // assigning through the indexer.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (recursiveFlag)
            {
                return;
            }
            // Reads until this element's end tag; non-element nodes are skipped, and every child
            // element becomes an object created by tag name, added to child, then loaded so that
            // it consumes its own subtree.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) 
                { return; }
                if (r.NodeType != XmlNodeType.Element) 
                { continue; }
                AciBase aciObj = ClassFactory.CreateObject(r.Name);
                this.child.Add(aciObj);
                aciObj.LoadFromXml(r, Acihandle);
            }
        }

        public override String MakeRn()
        {
            // For tDn "uni/tn-a/l2out-b" this returns "rtl2extPathL2OutAtt-[uni/tn-a/l2out-b]"; a
            // null tDn leaves the brackets empty.
            return String.Format("rtl2extPathL2OutAtt-[{0}]", this.tDn);
        }

        public String MakePDn()
        {
            // The result is always the literal "None".
            return String.Format("None");
        }

        public static string[] AccessPrivilege = { "admin" };

        /// <summary>
        /// Each serialized attribute has an entry except childAction.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        /// <summary>
        /// Accepts date-time text of the form year-month-dayThh:mm:ss, with an optional three-digit
        /// fraction and an optional offset after '+'.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// The only ReadWrite entry; up to three comma-separated values from created, modified and
        /// deleted are allowed.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "l2extLIfP", "unspecified" }, new string[] { "0-4294967295" });
        /// <summary>
        /// The single Naming entry, which MakeRn and the rn pattern in Meta place inside brackets.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });


        /// <summary>
        /// Keep the rn pattern here consistent with the string MakeRn builds.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricRtPathL2OutAtt", "fabricRtPathL2OutAtt", "rtl2extPathL2OutAtt-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin" }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta  });


        /// <summary>
        /// No setters exist, so LoadFromXml and the naming constructor are the only writers.
        /// </summary>
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;


        private const uint FLD_MASK0 = 0xf;
    }
}
