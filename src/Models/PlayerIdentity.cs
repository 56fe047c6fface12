/*
 * Collects the device, install, session, consent and version identifiers attached to a Player,
 * each an optional value set once in the constructor. Every member uses a dotted JSON name such as
 * unity.installation_id or session.id, and the dots are part of one flat key, not a path into
 * nested objects. Every member also sets EmitDefaultValue to false, so an identity built with no
 * arguments serializes to an empty object and only the identifiers actually supplied are sent.
 * With nineteen optional parameters, eighteen of them strings, named arguments are the dependable
 * way to set one, since a positional call shifted by one place still compiles.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using System;

namespace UnityEngine.Purchasing.PaymentProviderService.Models
{
    /// <summary>
    /// PlayerIdentity
    /// </summary>
    [UnityEngine.Scripting.Preserve]
    [DataContract(Name = "player_identity")]
    internal class PlayerIdentity
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PlayerIdentity" /> class.
        /// </summary>
        /// <param name="unityInstallationId">Player&#39;s installation id.</param>
        /// <param name="unityFid">Firebase instance id right after instance id was initialized for Firebase..</param>
        /// <param name="unityGaid">Player&#39;s unity advertisement id (GAID, IDFA) from resettable advertising identifiers to be used for advertising purposes such as remarketing or attribution or from Google Play Install Referrer API if advertising id opted out for Google Play distribution..</param>
        /// <param name="unityGappid">Firebase Analytics App Instance Id or Google Analytics Client ID..</param>
        /// <param name="unityIdfa">Player&#39;s unity advertisement ID (IDFA) from resettable advertising identifiers to be used for advertising purposes or device identifier on iOS not limited to advertising (IDFV) from UIDevice.Current.IdentifierForVendor if advertising is limited or device is jailbroken..</param>
        /// <param name="unityIdfv">Player&#39;s identifier for vendor on iOS from UIDevice.Current.IdentifierForVendor and not limited to advertising..</param>
        /// <param name="unityMegaSessionId">For devices with the Unity Analytics SDK, a session ID from Unity Analytics association with the MegaSessionDataProvider..</param>
        /// <param name="sessionId">Unique id for the session.</param>
        /// <param name="unityConsentStateAdsIntent">Consumer&#39;s privacy preference for sharing data with other companies for advertising purposes, for connections served from the EU..</param>
        /// <param name="unityConsentStateAnalyticsIntent">Consumer&#39;s privacy preference for sharing data with other companies for analytics and third-party analytics integrations, for connections served from the EU..</param>
        /// <param name="unityAnalyticsId">An anonymous ID from Unity Analytics..</param>
        /// <param name="unityAppInstanceId">An anonymous instance ID to identify a user, auto collected by Firebase Analytics SDK. The instance id is used for uniquely identifying a device, set to null or empty if the user opts out or app is deleted..</param>
        /// <param name="unityFirebaseSessionId">Server generated global unique event identifier scoped to very session.</param>
        /// <param name="unityFirebaseAppId">Id of the Firebase app where the event was logged. The first entry into the idendity is the Firebase project ID (GMP_ID) to avoid any cross-project leaks..</param>
        /// <param name="unityImpressionId">The unique identifier for the impression.</param>
        /// <param name="unityIapSdkVersion">The version of the IAP SDK used..</param>
        /// <param name="unityEngineVersion">The version of the Unity Engine used..</param>
        /// <param name="unityUserId">The UnityUserId used with the treasury instance..</param>
        /// <param name="unityInstallationTimestamp">The Unity Timestamp for the UnityInstallationId.</param>
        [UnityEngine.Scripting.Preserve]
        public PlayerIdentity(string unityInstallationId = default, string unityFid = default, string unityGaid = default, string unityGappid = default, string unityIdfa = default, string unityIdfv = default, string unityMegaSessionId = default, string sessionId = default, string unityConsentStateAdsIntent = default, string unityConsentStateAnalyticsIntent = default, string unityAnalyticsId = default, string unityAppInstanceId = default, string unityFirebaseSessionId = default, string unityFirebaseAppId = default, string unityImpressionId = default, string unityIapSdkVersion = default, string unityEngineVersion = default, string unityUserId = default, DateTime unityInstallationTimestamp = default)
        {
            // The installation id maps to unity.installation_id and pairs with
            // UnityInstallationTimestamp at the end of the list. Each is set and omitted on its
            // own, so either can be sent without the other.
            UnityInstallationId = unityInstallationId;
            // UnityFid is kept as given and omitted when null; no check ties it to the other
            // Firebase-related fields below.
            UnityFid = unityFid;
            // UnityGaid and UnityIdfa can both hold advertising ids according to their
            // descriptions, but the type neither prevents both from being set nor requires either
            // one.
            UnityGaid = unityGaid;
            // UnityGappid goes out under unity.gappid and is passed through unchanged; null means
            // the key is absent.
            UnityGappid = unityGappid;
            // UnityIdfa may carry an IDFV instead of an IDFA according to its description, so
            // readers cannot infer the kind of identifier from the key alone. It is omitted when
            // null.
            UnityIdfa = unityIdfa;
            // UnityIdfv is separate from UnityIdfa, so the same vendor identifier can appear under
            // both keys when the IDFA fallback described above applies.
            UnityIdfv = unityIdfv;
            // UnityMegaSessionId maps to unity.mega_session_id and, like the rest, is stored as
            // given and dropped when null.
            UnityMegaSessionId = unityMegaSessionId;
            // SessionId is the only member whose key lacks the unity prefix; it is written as
            // session.id.
            SessionId = sessionId;
            // Consent states are plain strings, not booleans or enums, so whatever text the caller
            // passes is sent without interpretation. An empty string is still written, because
            // only null is the default for a string.
            UnityConsentStateAdsIntent = unityConsentStateAdsIntent;
            // The analytics consent value follows the same rule: null omits
            // unity.consent_state.analytics_intent, and any other string, including an empty one,
            // is sent.
            UnityConsentStateAnalyticsIntent = unityConsentStateAnalyticsIntent;
            // UnityAnalyticsId is stored as given; nothing here generates or validates it.
            UnityAnalyticsId = unityAnalyticsId;
            // UnityAppInstanceId may arrive empty in the opt-out case its description names. An
            // empty string is still emitted, while null removes the key.
            UnityAppInstanceId = unityAppInstanceId;
            // UnityFirebaseSessionId and UnityFirebaseAppId are independent strings; setting one
            // does not require the other.
            UnityFirebaseSessionId = unityFirebaseSessionId;
            // UnityFirebaseAppId goes out as unity.firebase_app_id. Its value is opaque here and
            // is not split or parsed, even though its description says it is built from several
            // entries.
            UnityFirebaseAppId = unityFirebaseAppId;
            // UnityImpressionId maps to unity.impression_id and is omitted when null.
            UnityImpressionId = unityImpressionId;
            // The SDK and engine version strings are taken as passed; nothing here reads them from
            // the running engine.
            UnityIapSdkVersion = unityIapSdkVersion;
            // UnityEngineVersion is separate from UnityIapSdkVersion, so the two versions are
            // reported independently, and either one is omitted when null.
            UnityEngineVersion = unityEngineVersion;
            // UnityUserId maps to unity.user_id and is separate from the installation and
            // analytics ids above; the type does not link them.
            UnityUserId = unityUserId;
            // UnityInstallationTimestamp is a non-nullable DateTime, so leaving it out gives
            // DateTime.MinValue. That value equals the default and is therefore dropped from the
            // JSON, while any real timestamp is written.
            UnityInstallationTimestamp = unityInstallationTimestamp;
        }

        /// <summary>
        /// Player&#39;s installation id
        /// </summary>
        /// <value>Player&#39;s installation id</value>
        [UnityEngine.Scripting.Preserve]
        [DataMember(Name = "unity.installation_id", EmitDefaultValue = false)]
        public string UnityInstallationId { get;  }
        /// <summary>
        /// Firebase instance id right after instance id was initialized for Firebase.
        /// </summary>
        /// <value>Firebase instance id right after instance id was initialized for Firebase.</value>
        [UnityEngine.Scripting.Preserve]
        [DataMember(Name = "unity.fid", EmitDefaultValue = false)]
        public string UnityFid { get;  }
        /// <summary>
        /// Player&#39;s unity advertisement id (GAID, IDFA) from resettable advertising identifiers to be used for advertising purposes such as remarketing or attribution or from Google Play Install Referrer API if advertising id opted out for Google Play distribution.
        /// </summary>
        /// <value>Player&#39;s unity advertisement id (GAID, IDFA) from resettable advertising identifiers to be used for advertising purposes such as remarketing or attribution or from Google Play Install Referrer API if advertising id opted out for Google Play distribution.</value>
        [UnityEngine.Scripting.Preserve]
        [DataMember(Name = "unity.gaid", EmitDefaultValue = false)]
        public string UnityGaid { get;  }
        /// <summary>
        /// Firebase Analytics App Instance Id or Google Analytics Client ID.
        /// </summary>
        /// <value>Firebase Analytics App Instance Id or Google Analytics Client ID.</value>
        [UnityEngine.Scripting.Preserve]
        [DataMember(Name = "unity.gappid", EmitDefaultValue = false)]
        public string UnityGappid { get;  }
        /// <summary>
        /// Player&#39;s unity advertisement ID (IDFA) from resettable advertising identifiers to be used for advertising purposes or device identifier on iOS not limited to advertising (IDFV) from UIDevice.Current.IdentifierForVendor if advertising is limited or device is jailbroken.
        /// </summary>
        /// <value>Player&#39;s unity advertisement ID (IDFA) from resettable advertising identifiers to be used for advertising purposes or device identifier on iOS not limited to advertising (IDFV) from UIDevice.Current.IdentifierForVendor if advertising is limited or device is jailbroken.</value>
        [UnityEngine.Scripting.Preserve]
        [DataMember(Name = "unity.idfa", EmitDefaultValue = false)]
        public string UnityIdfa { get;  }
        /// <summary>
        /// Player&#39;s identifier for vendor on iOS from UIDevice.Current.IdentifierForVendor and not limited to advertising.
        /// </summary>
        /// <value>Player&#39;s identifier for vendor on iOS from UIDevice.Current.IdentifierForVendor and not limited to advertising.</value>
        [UnityEngine.Scripting.Preserve]
        [DataMember(Name = "unity.idfv", EmitDefaultValue = false)]
        public string UnityIdfv { get;  }
        /// <summary>
        /// For devices with the Unity Analytics SDK, a session ID from Unity Analytics association with the MegaSessionDataProvider.
        /// </summary>
        /// <value>For devices with the Unity Analytics SDK, a session ID from Unity Analytics association with the MegaSessionDataProvider.</value>
        [UnityEngine.Scripting.Preserve]
        [DataMember(Name = "unity.mega_session_id", EmitDefaultValue = false)]
        public string UnityMegaSessionId { get;  }
        /// <summary>
        /// Unique id for the session
        /// </summary>
        /// <value>Unique id for the session</value>
        [UnityEngine.Scripting.Preserve]
        [DataMember(Name = "session.id", EmitDefaultValue = false)]
        public string SessionId { get;  }
        /// <summary>
        /// Consumer&#39;s privacy preference for sharing data with other companies for advertising purposes, for connections served from the EU.
        /// </summary>
        /// <value>Consumer&#39;s privacy preference for sharing data with other companies for advertising purposes, for connections served from the EU.</value>
        [UnityEngine.Scripting.Preserve]
        [DataMember(Name = "unity.consent_state.ads_intent", EmitDefaultValue = false)]
        public string UnityConsentStateAdsIntent { get;  }
        /// <summary>
        /// Consumer&#39;s privacy preference for sharing data with other companies for analytics and third-party analytics integrations, for connections served from the EU.
        /// </summary>
        /// <value>Consumer&#39;s privacy preference for sharing data with other companies for analytics and third-party analytics integrations, for connections served from the EU.</value>
        [UnityEngine.Scripting.Preserve]
        [DataMember(Name = "unity.consent_state.analytics_intent", EmitDefaultValue = false)]
        public string UnityConsentStateAnalyticsIntent { get;  }
        /// <summary>
        /// An anonymous ID from Unity Analytics.
        /// </summary>
        /// <value>An anonymous ID from Unity Analytics.</value>
        [UnityEngine.Scripting.Preserve]
        [DataMember(Name = "unity.analytics_id", EmitDefaultValue = false)]
        public string UnityAnalyticsId { get;  }
        /// <summary>
        /// An anonymous instance ID to identify a user, auto collected by Firebase Analytics SDK. The instance id is used for uniquely identifying a device, set to null or empty if the user opts out or app is deleted.
        /// </summary>
        /// <value>An anonymous instance ID to identify a user, auto collected by Firebase Analytics SDK. The instance id is used for uniquely identifying a device, set to null or empty if the user opts out or app is deleted.</value>
        [UnityEngine.Scripting.Preserve]
        [DataMember(Name = "unity.app_instance_id", EmitDefaultValue = false)]
        public string UnityAppInstanceId { get;  }
        /// <summary>
        /// Server generated global unique event identifier scoped to very session
        /// </summary>
        /// <value>Server generated global unique event identifier scoped to very session</value>
        [UnityEngine.Scripting.Preserve]
        [DataMember(Name = "unity.firebase_session_id", EmitDefaultValue = false)]
        public string UnityFirebaseSessionId { get;  }
        /// <summary>
        /// Id of the Firebase app where the event was logged. The first entry into the idendity is the Firebase project ID (GMP_ID) to avoid any cross-project leaks.
        /// </summary>
        /// <value>Id of the Firebase app where the event was logged. The first entry into the idendity is the Firebase project ID (GMP_ID) to avoid any cross-project leaks.</value>
        [UnityEngine.Scripting.Preserve]
        [DataMember(Name = "unity.firebase_app_id", EmitDefaultValue = false)]
        public string UnityFirebaseAppId { get;  }
        /// <summary>
        /// The unique identifier for the impression
        /// </summary>
        /// <value>The unique identifier for the impression</value>
        [UnityEngine.Scripting.Preserve]
        [DataMember(Name = "unity.impression_id", EmitDefaultValue = false)]
        public string UnityImpressionId { get;  }
        /// <summary>
        /// The version of the IAP SDK used.
        /// </summary>
        /// <value>The version of the IAP SDK used.</value>
        [UnityEngine.Scripting.Preserve]
        [DataMember(Name = "unity.iap_sdk_version", EmitDefaultValue = false)]
        public string UnityIapSdkVersion { get;  }
        /// <summary>
        /// The version of the Unity Engine used.
        /// </summary>
        /// <value>The version of the Unity Engine used.</value>
        [UnityEngine.Scripting.Preserve]
        [DataMember(Name = "unity.engine_version", EmitDefaultValue = false)]
        public string UnityEngineVersion { get;  }
        /// <summary>
        /// The UnityUserId used with the treasury instance.
        /// </summary>
        /// <value>The UnityUserId used with the treasury instance.</value>
        [UnityEngine.Scripting.Preserve]
        [DataMember(Name = "unity.user_id", EmitDefaultValue = false)]
        public string UnityUserId { get;  }
        /// <summary>
        /// The Unity Timestamp for the UnityInstallationId
        /// </summary>
        /// <value>The Unity Timestamp for the UnityInstallationId</value>
        [UnityEngine.Scripting.Preserve]
        [DataMember(Name = "unity.installation_timestamp", EmitDefaultValue = false)]
        public DateTime UnityInstallationTimestamp { get;  }
    }
}
