/*
 * Maps an eqptRtFcOdDiag XML element to an object with four string fields of its own plus the dn,
 * rn and status it inherits. LoadFromXml fills the fields from attributes, keeps unknown
 * attributes in xtraProperty and builds each nested element through ClassFactory, recursing until
 * this element's end tag. WriteXml writes the same fields and children back out. The static
 * metadata at the end describes the six properties and their allowed values.
 */
using System;
using System.Runtime.CompilerServices;
using System.Xml;
using System.Text.RegularExpressions;
using Microsoft.CSharp.RuntimeBinder;

namespace Calranex.Aci
{
    public class EqptRtFcOdDiag : ManagedObject
    {
        private string childAction;
        private string modTs;
        private string tCl;
        private string tDn;
        private const uint FLD_MASK0 = 15u;

        public EqptRtFcOdDiag()
        {
        }


        /// <summary>
        /// Sets pMo as the parent and then registers with it. pMo must not be null, because
        /// AddManagedObject is called on it.
        /// </summary>
        public EqptRtFcOdDiag(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Overwrites dirtyMask0 with the four low bits of FLD_MASK0 (15) rather than ORing them
        /// in, so any other bits are cleared.
        /// </summary>
        public override void MarkDirty()
        {
            base.dirtyMask0 = FLD_MASK0;
        }

        public void AddChild(ManagedObject mo)
        {
            base.child.Add(mo);
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving to the attributes: on an attribute node IsEmptyElement reads
            // false, so a self-closing tag would otherwise send the child loop reading past this
            // element.
            bool isEmptyElement = r.IsEmptyElement;
            base.SetHandle(Acihandle);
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

                        case "modTs":
                            this.modTs = r.Value;
                            break;

                        case "rn":
                            // Derives rn from dn only when rn is empty and dn has already been
                            // read, so the dn attribute must come first. The pattern tracks
                            // bracket depth with a balancing group and strips everything up to the
                            // last / outside brackets. For example, a/b/c[x/y] becomes c[x/y], and
                            // a dn with no such / is kept whole.
                            this.rn = !(string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ? r.Value : Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "");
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
                            base.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Any exception in the switch ends here, for instance Add throwing on a key
                    // already present. The indexer then stores the value, so a repeated name keeps
                    // its last value.
                    base.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (!isEmptyElement)
            {
                // The first EndElement seen here ends this element, provided each child's
                // LoadFromXml consumes its own end tag as this one does. Text and other node types
                // are skipped.
                while (r.Read())
                {
                    if (r.NodeType == XmlNodeType.EndElement)
                    {
                        return;
                    }
                    if (r.NodeType == XmlNodeType.Element)
                    {
                        AciBase diag = ClassFactory.CreateObject(r.Name);
                        this.child.Add(diag);
                        diag.LoadFromXml(r, Acihandle);
                    }
                }
            }
        }

        /// <summary>
        /// The format string has no placeholders, so the result is always None.
        /// </summary>
        public string MakePDn() => 
            string.Format("None", new object[0]);

        public override void WriteXml(XmlWriter w, WriteXmlOption option = 0)
        {
            this.WriteXml(w, "eqptRtFcOdDiag", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = 0)
        {
            if (!(option == WriteXmlOption.Dirty && !this.IsDirty()))
            {
                w.WriteStartElement(localName);
                // Attributes are written only for All. Other options emit the bare element and its
                // children, and Dirty skips the whole element when IsDirty is false.
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("childAction", this.childAction);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("dn", this.dn);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("modTs", this.modTs);
                }
                if (option == WriteXmlOption.All)
                {
                    // Uses the same fallback as LoadFromXml: an unset rn is written as the last dn
                    // segment, and the field itself stays unchanged.
                    w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("status", this.status);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("tCl", this.tCl);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("tDn", this.tDn);
                }
                this.childWriteXml(w, option);
                w.WriteEndElement();
            }
        }

        /// <summary>
        /// None of these properties has a setter, so the four fields change only through
        /// LoadFromXml.
        /// </summary>
        protected internal string ChildAction =>
            this.childAction;

        public string ModTs =>
            this.modTs;

        public string TCl =>
            this.tCl;

        public string TDn =>
            this.tDn;

        public static string[] AccessPrivilege =
        {
            "access-equipment", "admin", "fabric-equipment"
        };

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[0], new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern takes YYYY-MM-DDThh:mm:ss with an optional .fff and an optional +hh:mm.
        /// defaultValue and never are listed beside it.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "eqptdiagpFcTsOd", "eqptdiagpSpTsOdFc", "unspecified" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[0], new string[] { "0-4294967295" });
        /// <summary>
        /// Gathers the class name, element name, rtfcOdDiag, output-only access, the three
        /// privileges repeated from AccessPrivilege and all six property descriptors.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptRtFcOdDiag", "eqptRtFcOdDiag", "rtfcOdDiag", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[0], new string[] { "access-equipment", "admin", "fabric-equipment" }, new AciPropertyMeta[] { DnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta });
    }
}
