/*
 * Holds one OutputOnly object identified by a target dn (tDn) with a target class (tCl), and moves
 * it between XML and memory. LoadFromXml walks the element's attributes into the private fields,
 * then reads nested elements and creates each as a child through ClassFactory. WriteXml writes the
 * attributes back out, then the children through childWriteXml. MakeRn turns tDn into the relative
 * name, and the static meta fields give each property's access, length and allowed values. dn, rn,
 * status, child, xtraProperty and the dirty mask come from the ManagedObject base.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    public class VmmRtAcc : ManagedObject
    {
        /// <summary>
        /// Only getters are exposed; these values arrive from XML attributes, and tDn can also come
        /// through the two-argument constructor.
        /// </summary>
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;

        /// <summary>
        /// The four bits combine to 0xF, which MarkDirty writes into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 1u << 0
                    | 1u << 1
                    | 1u << 2
                    | 1u << 3;
    
        private static Dictionary<string, Int32> lookupValues;

        /// <summary>
        /// Lists the same three privilege names that Meta receives below.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin", "vmm-policy", "vmm-security" };

        public VmmRtAcc()
        {
        }

        /// <summary>
        /// Sets the parent link and registers with the parent in one step; a null pMo would throw
        /// on the AddManagedObject call.
        /// </summary>
        public VmmRtAcc(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// After linking to the parent, keeps tDn as the naming value that MakeRn formats.
        /// </summary>
        public VmmRtAcc(ManagedObject pMo, string tDn)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }
        /// <summary>
        /// Overwrites dirtyMask0 with 0xF instead of adding bits to it.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        #region Properties Getter/Setter
        protected internal string ChildAction { get { return childAction; } }

        public string LcOwn { get { return lcOwn; } }

        public string ModTs { get { return modTs; } }

        public string TCl { get { return tCl; } }

        public string TDn { get { return tDn; } }

        #endregion Properties Getter/Setter

        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }


        #region Write XML
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "vmmRtAcc", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A clean object under Dirty is skipped whole, children included.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);
            // Every attribute needs All; under Dirty the element is written with no attributes and
            // only its children follow.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", modTs);
            }
            // With rn unset, dn is cut after its last slash outside brackets: dn
            // uni/vmmp-V/dom-d/rtacc-[uni/x/y] gives rtacc-[uni/x/y], because the bracket count
            // keeps the inner slashes from ending the prefix.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tCl", tCl);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tDn", tDn);
            }

            // Must follow the attributes, since XmlWriter refuses attributes after element content
            // has begun.
            childWriteXml(w, option);

            w.WriteEndElement();
        }
        #endregion Write XML

        #region Load XML
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured first because IsEmptyElement reports false once the reader has moved onto
            // an attribute.
            bool isEmpty = r.IsEmptyElement;

            // The handle is set before any child is read and is passed on to each child's own
            // load.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "lcOwn":
                            lcOwn = r.Value;
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "rn":
                            // Same bracket-aware cut as in WriteXml; it only works if dn appeared
                            // before rn in the attribute order, otherwise the empty value is kept.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "tCl":
                            tCl = r.Value;
                            break;
                        case "tDn":
                            tDn = r.Value;
                            break;

                        // Unrecognised attributes go into xtraProperty, keyed with an upper-cased
                        // first letter.
                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Any exception in the switch ends here, so the attribute is kept in
                    // xtraProperty whatever field it was meant for.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // No child nodes exist for a self-closing element.
            if (isEmpty) return;
            // Relies on each child's load leaving the reader at that child's end, so the
            // EndElement seen here is this element's own; comments and text are passed over.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) break;
                if (r.NodeType != XmlNodeType.Element) continue;
                // The class comes from the element name; the child is added before loading, so it
                // remains even if its load fails.
                AciBase ch = ClassFactory.CreateObject(r.Name);
                child.Add(ch);
                ch.LoadFromXml(r, Acihandle);
            }
        }

        #endregion Load XML

        /// <summary>
        /// tDn uni/vmmp-V/ctrlr-c becomes rtacc-[uni/vmmp-V/ctrlr-c]; with tDn null the result is
        /// rtacc-[], since string.Format writes null as empty.
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("rtacc-[{0}]", tDn);
        }

        /// <summary>
        /// Always returns the fixed text None.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }

        /// <summary>
        /// Read-only, 0 to 256 characters.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(String), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(String), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf" }, new string[] { "0-4294967295" });

        /// <summary>
        /// The expected form is year-month-dayThour:minute:second, with an optional three-digit
        /// fraction and an optional +hh:mm offset.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(String), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(String), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Accepts a comma-separated list of at most three of created, modified and deleted, for
        /// example modified,deleted; an empty string also matches.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(String), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(String), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","unspecified","vmmCtrlrP" }, new string[] { "0-4294967295" });

        /// <summary>
        /// Marked Naming, so it is the value both MakeRn and the Meta template rtacc-{[TDn]} place
        /// inside the brackets.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(String), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// The rn template here and MakeRn must agree, and the property array names the attributes
        /// WriteXml writes, except childAction.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VmmRtAcc", "vmmRtAcc", "rtacc-{[TDn]}", Calranex.Aci._VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { },new string[] { "admin", "vmm-policy", "vmm-security" }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta });
    }
}
