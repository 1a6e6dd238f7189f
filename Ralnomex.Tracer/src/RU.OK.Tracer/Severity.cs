/*
 * Exposes the Java Severity class to .NET as six static properties, FATAL through DEBUG, each
 * reading the matching static field of the Java class. Every read goes through the shared _members
 * table, returns the field's object as a local reference, and wraps it in a Severity peer that
 * takes ownership of that reference. Nothing is cached in these getters, so each property access
 * makes a fresh JNI field read.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace RU.OK.Tracer {

	// Metadata.xml XPath class reference: path="/api/package[@name='ru.ok.tracer']/class[@name='Severity']"
	[global::Android.Runtime.Register ("ru/ok/tracer/Severity", DoNotGenerateAcw=true)]
	public sealed partial class Severity : global::Java.Lang.Object {
		/// <summary>
		/// Lookup table for ru/ok/tracer/Severity; the class handle and every static field read
		/// below come from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ru/ok/tracer/Severity", typeof (Severity));

		/// <summary>
		/// JNI handle of the Java Severity class, available to other code in the assembly.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java Severity; this part of the class declares
		/// no public constructor, so managed code obtains instances through the properties below.
		/// </summary>
		internal Severity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='ru.ok.tracer']/class[@name='Severity']/field[@name='FATAL']"
		[Register ("FATAL")]
		public static global::RU.OK.Tracer.Severity Fatal {
			get {
				// Field key is the Java field name, a dot, then its JNI type descriptor; the other
				// five properties follow the same form.
				const string __id = "FATAL.Lru/ok/tracer/Severity;";

				// Reads the static field and returns a local reference to its object.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef lets the wrapper own and later free that reference; the ! is
				// compile-time only.
				return global::Java.Lang.Object.GetObject<global::RU.OK.Tracer.Severity> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='ru.ok.tracer']/class[@name='Severity']/field[@name='ERROR']"
		[Register ("ERROR")]
		public static global::RU.OK.Tracer.Severity Error {
			get {
				// Same read for ERROR; only the field name in the key differs.
				const string __id = "ERROR.Lru/ok/tracer/Severity;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::RU.OK.Tracer.Severity> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='ru.ok.tracer']/class[@name='Severity']/field[@name='WARNING']"
		[Register ("WARNING")]
		public static global::RU.OK.Tracer.Severity Warning {
			get {
				const string __id = "WARNING.Lru/ok/tracer/Severity;";

				// WARNING is fetched the same way, as a new local reference wrapped on each
				// access.
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::RU.OK.Tracer.Severity> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='ru.ok.tracer']/class[@name='Severity']/field[@name='NOTICE']"
		[Register ("NOTICE")]
		public static global::RU.OK.Tracer.Severity Notice {
			get {
				const string __id = "NOTICE.Lru/ok/tracer/Severity;";

				// NOTICE field read; a repeat access performs another JNI lookup.
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::RU.OK.Tracer.Severity> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='ru.ok.tracer']/class[@name='Severity']/field[@name='INFO']"
		[Register ("INFO")]
		public static global::RU.OK.Tracer.Severity Info {
			get {
				const string __id = "INFO.Lru/ok/tracer/Severity;";

				// INFO field read through the same static-field accessor.
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::RU.OK.Tracer.Severity> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='ru.ok.tracer']/class[@name='Severity']/field[@name='DEBUG']"
		[Register ("DEBUG")]
		public static global::RU.OK.Tracer.Severity Debug {
			get {
				const string __id = "DEBUG.Lru/ok/tracer/Severity;";

				// DEBUG field read, the last of the six fields wrapped here.
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::RU.OK.Tracer.Severity> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
	}
}
