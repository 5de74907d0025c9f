/*
 * Represents one group relation object read from and written to XML, carrying deployment state and
 * a monitoring-policy DN in addition to the usual relation attributes. The constructors may attach
 * it to a parent ManagedObject and set tDn. Otherwise the get-only properties receive values only
 * when LoadFromXml copies matching attributes into their private fields. Static metadata describes
 * every attribute and the rsfexGrp-[tDn] rn form that MakeRn produces. WriteXml writes attributes
 * only for the All option and then hands off to the children. LoadFromXml mirrors this by reading
 * attributes first and then creating one child object per nested element through ClassFactory.
 */
using System;
using System.Collections.Concurrent;
using System.Xml;
using System.Text.RegularExpressions;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;

namespace Calranex.Aci {
	public class InfraRsFexGrp : ManagedObject {
		/// <summary>
		/// Creates a detached object whose fields all start null.
		/// </summary>
		public InfraRsFexGrp() {
		}
		
		/// <summary>
		/// Sets the parent first and then registers with it; the call on pMo throws if pMo is null.
		/// </summary>
		public InfraRsFexGrp(ManagedObject pMo) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		
		/// <summary>
		/// Attaches to pMo and stores the naming value that later becomes the bracketed part of
		/// MakeRn's result.
		/// </summary>
		public InfraRsFexGrp(ManagedObject pMo, string tDn) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
			this.tDn = tDn;
		}
		
		public static string[] AccessPrivilege = new string[]{"access-connectivity-l1","admin"};
		/// <summary>
		/// The pattern allows a comma-separated list of at most twelve values from the named set,
		/// for example delivered or node-not-ready,policy-deployment-failed.
		/// </summary>
		public static readonly AciPropertyMeta DeplStMeta = new AciPropertyMeta("DeplSt", "deplSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|none|node-not-ready|policy-deployment-failed|not-registered-for-infra-leafs|not-registered-for-fabric-ctrls|delivered|not-registered-for-fabric-spines|not-registered-for-fabric-node-group|not-registered-for-fabric-leafs|not-registered-for-atg|not-registered-for-fabric-pods),){0,11}(defaultValue|none|node-not-ready|policy-deployment-failed|not-registered-for-infra-leafs|not-registered-for-fabric-ctrls|delivered|not-registered-for-fabric-spines|not-registered-for-fabric-node-group|not-registered-for-fabric-leafs|not-registered-for-atg|not-registered-for-fabric-pods){0,1}", new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
		public readonly static AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","false","no","true","yes"}, new string[]{"0-4294967295"});
		public readonly static AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[]{"0-4294967295"});
		/// <summary>
		/// The pattern takes a YYYY-MM-DDThh:mm:ss timestamp, where both the three-digit fraction
		/// and the +hh:mm suffix may be left off.
		/// </summary>
		public readonly static AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never"}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
		public readonly static AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","local","mo","service"}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
		public readonly static AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","formed","invalid-target","missing-target","unformed"}, new string[]{"0-4294967295"});
		public readonly static AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"default-target","defaultValue","mismatch-target","none"}, new string[]{"0-4294967295"});
		/// <summary>
		/// This is the only ReadWrite meta in the class; its pattern accepts up to three
		/// comma-joined words from created, modified and deleted.
		/// </summary>
		public readonly static AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
		/// <summary>
		/// The allowed values name two target classes, infraFexBndlGrp and infraFexGrp, besides
		/// defaultValue and unspecified.
		/// </summary>
		public readonly static AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","infraFexBndlGrp","infraFexGrp","unspecified"}, new string[]{"0-4294967295"});
		/// <summary>
		/// This is the single Naming property, filling the {[TDn]} slot of the rn pattern given in
		/// Meta.
		/// </summary>
		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
		public readonly static AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"all","defaultValue","mo","name"}, new string[]{"0-4294967295"});
		/// <summary>
		/// The sixth argument lists three class names here, while the InfraRsFexBndlGrpToAggrIf
		/// Meta passes an empty list. The property array includes every meta declared above.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("InfraRsFexGrp", "infraRsFexGrp", "rsfexGrp-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{"FabricCreatedBy","FaultCounts","HealthInst"}, new string[]{"access-connectivity-l1","admin"}, new AciPropertyMeta[]{DeplStMeta, DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta});
		/// <summary>
		/// None of these fields has a setter; they change only in LoadFromXml, except tDn, which
		/// the two-argument constructor also sets.
		/// </summary>
		private string childAction;
		private string deplSt;
		private string forceResolve;
		private string lcOwn;
		private string modTs;
		private string monPolDn;
		private string rType;
		private string state;
		private string stateQual;
		private string tCl;
		private string tDn;
		private string tType;
		/// <summary>
		/// The lowest four bits are set; MarkDirty replaces dirtyMask0 outright with this value.
		/// </summary>
		private const uint FLD_MASK0 = 15u;
		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}
		protected internal string ChildAction {
			get { return childAction; }
		}
		public String DeplSt {
			get { return deplSt; }
		}
		public String ForceResolve {
			get { return forceResolve; }
		}
		public String LcOwn {
			get { return lcOwn; }
		}
		public String ModTs {
			get { return modTs; }
		}
		public String MonPolDn {
			get { return monPolDn; }
		}
		public String RType {
			get { return rType; }
		}
		public String State {
			get { return state; }
		}
		public String StateQual {
			get { return stateQual; }
		}
		public String TCl {
			get { return tCl; }
		}
		public String TDn {
			get { return tDn; }
		}
		public String TType {
			get { return tType; }
		}
		/// <summary>
		/// Adds to the child list that LoadFromXml also appends to; nothing here rejects duplicates
		/// or sets the child's parent.
		/// </summary>
		public void AddChild(ManagedObject mo) {
			child.Add((AciBase)mo);
		}
		/// <summary>
		/// Delegates with the element name infraRsFexGrp.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w, "infraRsFexGrp", option);
		}
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// Under Dirty, a clean object is skipped entirely, including its children.
			if (option == WriteXmlOption.Dirty && !IsDirty()) return;
			w.WriteStartElement(localName);
			// All attribute writes are gated on All, so under Dirty a dirty object emits an
			// empty-attribute element followed by its children.
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("childAction", childAction);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("deplSt", deplSt);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("dn", dn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("forceResolve", forceResolve);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("lcOwn", lcOwn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("modTs", modTs);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("monPolDn", monPolDn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("rType", rType);
			}
			if (option == WriteXmlOption.All) {
				// With an empty rn and a non-empty dn, the regex strips everything up to the last
				// '/' that sits outside square brackets, tracked by the balancing group d. For
				// example, dn p/q/rsfexGrp-[r/s] yields rsfexGrp-[r/s].
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("state", state);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("stateQual", stateQual);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("status", status);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("tCl", tCl);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("tDn", tDn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("tType", tType);
			}
			// Children must follow the attributes, since XmlWriter rejects attribute writes after
			// element content.
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// Read before MoveToNextAttribute, because on an attribute node IsEmptyElement is
			// always false.
			var c = r.IsEmptyElement;
			SetHandle(Acihandle);
			// Attributes are handled in the order they appear, which matters for the rn case
			// depending on dn.
			while (r.MoveToNextAttribute()) {
				try {
				switch (r.Name) {
				case "childAction" : childAction = r.Value; break;
				case "deplSt" : deplSt = r.Value; break;
				case "dn" : dn = r.Value; break;
				case "forceResolve" : forceResolve = r.Value; break;
				case "lcOwn" : lcOwn = r.Value; break;
				case "modTs" : modTs = r.Value; break;
				case "monPolDn" : monPolDn = r.Value; break;
				case "rType" : rType = r.Value; break;
				// The derivation works only if dn appeared before rn; otherwise an empty rn stays
				// empty.
				case "rn" : rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
				case "state" : state = r.Value; break;
				case "stateQual" : stateQual = r.Value; break;
				case "status" : status = r.Value; break;
				case "tCl" : tCl = r.Value; break;
				case "tDn" : tDn = r.Value; break;
				case "tType" : tType = r.Value; break;
				// An unknown attribute goes into xtraProperty, keyed by its name with the first
				// letter capitalised.
				default: xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
				}
				} catch {
					// A throwing branch falls back to indexer assignment, overwriting any existing
					// entry, and the loop continues with the next attribute.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// A self-closing element ends here, since it has no child nodes or end tag to consume.
			if (c == true) return;
			
			// Child loads consume their own subtrees, so an EndElement seen at this level belongs
			// to this element.
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement)
				{
					return;
				}
				// Any non-element node between children, such as whitespace or a comment, is
				// ignored.
				if (r.NodeType != XmlNodeType.Element)
				{
					continue;
				}
				AciBase _ChildClassFactoryVar;
				// The child is created by element name and listed before its own attributes and
				// subtree are read, sharing this call's handle.
				_ChildClassFactoryVar = (ClassFactory.CreateObject(r.Name));
				child.Add(_ChildClassFactoryVar);
				_ChildClassFactoryVar.LoadFromXml(r, Acihandle);
			}
			// Reached only when the reader hits the end of input without finding this element's
			// end tag.
			return;
		}
		public override string MakeRn() {
			// For example, tDn r/s gives rsfexGrp-[r/s]; with tDn null the result is rsfexGrp-[].
			return string.Format("rsfexGrp-[{0}]", tDn);
		}
		public string MakePDn() {
			// Always returns the literal None, independent of the object's fields.
			return string.Format(@"None");
		}
	}
}
