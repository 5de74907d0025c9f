/*
 * Keeps one read-only relation record as strings and moves it between XML and an object tree.
 * Loading takes the element's attributes into fields or into xtraProperty, then turns each nested
 * element into a child via ClassFactory and loads that child with the same handle. Writing emits
 * the attributes, then delegates the children to childWriteXml before closing the element. rn can
 * be derived from dn on both paths when rn itself is empty.
 */
using System.Collections.Generic;
using System.Linq;
using System;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci {
    ///  <summary>
    ///  Class for L1RtLsNodeToIf
    ///  A target relation to a concrete physical interface that represents a leaf to spine or a leaf to interface switch connection on the fabric which is terminated externally.
    ///  </summary>
    public class L1RtLsNodeToIf: ManagedObject{
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string parentSKey;
        private string tCl;
        private string tDn;

        private const uint FLD_MASK0 = 0xfu;
        /// <summary>
        /// Position numbers index the action list in LoadFromXml and must stay aligned with it; an
        /// absent name selects position 9, the xtraProperty action.
        /// </summary>
        private static Dictionary<string, int> propertyIndex = new Dictionary<string, int>{                { "childAction", 0 }, { "dn", 1 }, { "lcOwn", 2 }, { "modTs", 3 }, { "parentSKey", 4 }, { "rn", 5 }, { "status", 6 }, { "tCl", 7 }, { "tDn", 8 } };

        public L1RtLsNodeToIf() {
        }

        /// <summary>
        /// Parent is set before the parent adds this object, so the two-way link is complete on
        /// return; passing null fails at AddManagedObject.
        /// </summary>
        public L1RtLsNodeToIf(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction { get { return childAction; } }
        public string LcOwn { get { return lcOwn; } }
        public string ModTs { get { return modTs; } }
        public string ParentSKey { get { return parentSKey; } }
        public string TCl { get { return tCl; } }
        public string TDn { get { return tDn; } }
        /// <summary>
        /// Only appends mo; it sets no parent on mo, unlike the constructor that takes a parent.
        /// </summary>
        public void AddChild(ManagedObject mo) { child.Add(mo); }
        public static string[] AccessPrivilege = new string[]{"",};
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf",  }, new string[] {"0-4294967295"});
		/// <summary>
		/// Expects year-month-day, a T, then hour:minute:second, with an optional three-digit
		/// fraction and optional +hh:mm offset.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never",  }, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ParentSKeyMeta = new AciPropertyMeta("ParentSKey", "parentSKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","leqptLooseNode","unspecified",  }, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});

        /// <summary>
        /// Bundles the descriptors in declaration order; the second name equals the element name
        /// WriteXml uses by default.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("L1RtLsNodeToIf", "l1RtLsNodeToIf", "rtLsNodeToIf", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] {"", }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, ParentSKeyMeta, RnMeta, StatusMeta, TClMeta, TDnMeta } );
        #region Write XML

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "l1RtLsNodeToIf", option);
        }

        ///  <summary>
        ///  Internal methods to write given Mo XML to the XmlWriter.
        ///  </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // An unchanged object under Dirty is skipped entirely, children included.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;

            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction); // Not for Get method call
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", this.dn); // Not for Get method call
            if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", this.lcOwn); // Not for Get method call
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs); // Not for Get method call
            if (option == WriteXmlOption.All) w.WriteAttributeString("parentSKey", this.parentSKey); // Not for Get method call
            // For an empty rn with known dn, the regex drops the longest prefix ending in a slash
            // outside square brackets: dn p/q-[r/s]/t gives t, because the slash inside brackets
            // does not count.
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && ! string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);// Not for Get method call
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", this.status); // Not for Get method call
            if (option == WriteXmlOption.All) w.WriteAttributeString("tCl", this.tCl); // Not for Get method call
            if (option == WriteXmlOption.All) w.WriteAttributeString("tDn", this.tDn); // Not for Get method call

            // Children are emitted inside this element with the same option before it is closed.
            childWriteXml(w, option);

            w.WriteEndElement();
        }

        #endregion
        #region Read XML

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
            // Must be read before MoveToNextAttribute, since on an attribute node IsEmptyElement
            // is false.
            bool isSelfClosing = r.IsEmptyElement;

            // Stored first and then passed to each child load, so the loaded subtree shares one
            // handle.
            this.SetHandle(Acihandle);

            // Each attribute selects and runs one action by its propertyIndex position. The rn
            // action uses dn only if dn came earlier in the element, so attribute order matters.
            // Unknown names are added to xtraProperty with the first letter uppercased.
            while (r.MoveToNextAttribute()) {
                // A setter that throws sends its value to xtraProperty.
                try{
                (new List<Action>{
                    () => { childAction  = r.Value; },
                    () => { dn  = r.Value; },
                    () => { lcOwn  = r.Value; },
                    () => { modTs  = r.Value; },
                    () => { parentSKey  = r.Value; },
                    () => { rn  = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; },
                    () => { status  = r.Value; },
                    () => { tCl  = r.Value; },
                    () => { tDn  = r.Value; },
                    () => { xtraProperty.Add( Utils.FirstCharUpper(r.Name), r.Value); return;}}[propertyIndex.ContainsKey(r.Name)?propertyIndex[r.Name]:9])();
                 }catch{  xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;}
            }
            // Self-closing elements have no content; reading further would take nodes that belong
            // to the parent.
            if (isSelfClosing) return;
            while (r.Read()) {
                // End of the element. Stop processing.
                if (r.NodeType == XmlNodeType.EndElement )
                    return;
                // If it is not XML element, skip.
                if ( r.NodeType != XmlNodeType.Element )
                    continue;

                {
                // The element name chooses the concrete class; the child joins the child list
                // before loading and gets no parent link here.
                AciBase _ma = ClassFactory.CreateObject(r.Name);
                child.Add(_ma);
                _ma.LoadFromXml(r, Acihandle);
                continue;
                }

            }       //while
        }

        #endregion
        /// <summary>
        /// Returns the constant text None; string.Format without arguments does not change it.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }

    }     //End of L1RtLsNodeToIf Class

}       //End of namespace
