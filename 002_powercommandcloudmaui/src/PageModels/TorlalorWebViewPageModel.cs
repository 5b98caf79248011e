/*
 * A page model that shows either a terms-of-service document or a privacy policy as HTML in a web
 * view, chosen by a boolean passed to Init. Init asks the client-info service for the latest text
 * and applies a few string rewrites before wrapping it in an HtmlWebViewSource. If the service
 * returns null or empty text, it alerts the user, falls back to the matching built-in HTML field,
 * and shows a coloured toast. HtmlString and WebPageTitle raise change notifications, so the bound
 * view updates when Init sets them after its awaits. The dialogs, services, logger and CoreMethods
 * all come from BasePageModel through the constructor.
 */
using System;
using Controls.UserDialogs.Maui;
using powercommandcloud_maui.AppLanguages;
using powercommandcloud_maui.Logging;
using powercommandcloud_maui.Misc.Enums;
using powercommandcloud_maui.Services.ClientInfoServices;
using CommunityToolkit.Maui.Core;

namespace powercommandcloud_maui.PageModels
{
    /// <summary>
    /// Adds only the two bindable properties, the two built-in HTML fallbacks and the Init logic;
    /// navigation, dialogs and the change-notification plumbing are inherited.
    /// </summary>
    public class TorlalorWebViewPageModel : BasePageModel
    {
        /// <summary>
        /// Takes no action of its own. Each dependency goes straight to the base constructor, which
        /// is where Init later reads _clientInfoServices, _userDialogs and _errorLogger from.
        /// </summary>
        public TorlalorWebViewPageModel(IClientInfoServices clientInfoServices,
                                       IUserDialogs userDialogs,
                                       ErrorLogger errorLogger,
                                       IPopupService popupService) : base(clientInfoServices, userDialogs, errorLogger, popupService)
        {
        }

        /// <summary>
        /// The string-to-WebViewSource conversion turns the empty string into a URL source with an
        /// empty URL. The web view therefore starts with a non-null source that shows nothing until
        /// Init assigns an HtmlWebViewSource.
        /// </summary>
        private Microsoft.Maui.Controls.WebViewSource _htmlString = (Microsoft.Maui.Controls.WebViewSource)string.Empty;
        /// <summary>
        /// Bound by the view as its web view source. Init replaces the whole object instead of
        /// editing its Html, so the setter always runs and the view is told to reload.
        /// </summary>
        public Microsoft.Maui.Controls.WebViewSource HtmlString
        {
            // Returns the current source object as is. Before Init finishes, that is the empty URL
            // source from the field initializer.
            get { return _htmlString; }
            // The setter has no equality check, so assigning the same instance still raises a
            // notification and can make the web view reload.
            set
            {
                // The value is stored before the notification is raised, so any handler reading
                // HtmlString in response sees the new source.
                _htmlString = value;
                // nameof keeps the notified name tied to the property, so a rename cannot leave
                // the view listening for a stale name.
                RaisePropertyChanged(nameof(HtmlString));
            }
        }

        /// <summary>
        /// Starts empty, so the page shows no title until Init picks the terms or privacy branch.
        /// </summary>
        private string _webPageTitle = string.Empty;
        /// <summary>
        /// Bound as the page heading. The terms branch sets a fixed English string, while the
        /// privacy branch reads a localized resource string.
        /// </summary>
        public string WebPageTitle
        {
            // Plain read of the backing field with no formatting or fallback. After the privacy
            // branch it can be null if the resource key lookup finds nothing.
            get { return _webPageTitle; }
            // Like HtmlString, it notifies on every assignment, even when the value does not
            // change.
            set
            {
                // The field is written before the notification, so bound readers see the updated
                // title.
                _webPageTitle = value;
                // Raising this is what pushes the title to the page, because Init runs after the
                // page is bound.
                RaisePropertyChanged(nameof(WebPageTitle));
            }
        }

        /// <summary>
        /// Built-in privacy policy HTML, used only when the service returns nothing. It is a public
        /// field, not a property, so changing it raises no notification. Its first paragraph
        /// already starts with the margin-top:50px style that the privacy branch adds to text from
        /// the service, so both sources render with the same top spacing.
        /// </summary>
        public string PrivacyPolicy = @"<h1>Website Privacy Policy</h1>
<p style='margin-top:50px'>Thank you for visiting this website, which is owned and operated by Torlalor Inc. This Privacy Policy contains our online privacy and security practices and describes the choices you can make about the way your information is collected and used.</p>
<h2>Information We Collect</h2>
<p>You may use our website without providing any information about yourself. However, in order to provide some of our web based services to you or to permit you to enter certain sections of our website, we require you to provide a small amount of personal information. For example, if you want to register a product, submit a question to us, inquire about our products, sign up for one of our programs, purchase items via our online store, apply for a job at one of our offices, or download one of our mobile apps, we must collect some personal information about you. We also provide certain sections of our sites for our suppliers, which allow them to access their Torlalor account. Occasionally, we may invite you to participate in a survey or poll such as providing feedback about our site content, services, or products. Your responses will be anonymous unless you choose to provide your contact details so that we can provide you with additional information regarding the survey.The personal information you provide to us through our site varies, based upon the type of service you are requesting. If you choose to register for one of our programs, you always have the option of unsubscribing at any time.</p>
<h2>Sharing Your Information</h2>
<p>We use the information you provide to us to address your request, process your order, or respond to your questions. We may share your personal information with our subsidiaries, joint ventures, affiliates, authorized distributors and other business partners, to the extent that they are assisting Torlalor in fulfilling your request, providing products or services to our customers, or for other marketing purposes on behalf of Torlalor. We do not sell or share personal information provided to us with third parties for their own separate use. You always have the right to unsubscribe (opt out) from our marketing programs</p>
<h2>E.U.-U.S. Safe Harbor Certification</h2>
<p>Torlalor Inc. and its U.S. affiliates have certified their compliance with the U.S. Department of Commerce’s U.S.-EU and U.S.-Swiss Safe Harbor Frameworks. As such, Torlalor Inc. and its U.S. affiliates have committed to uphold the Safe Harbor requirements and principles that are set forth by the U.S. Department of Commerce with respect to the collection, use, and retention of human resource personal information pertaining to residents of the European Union member countries and Switzerland. The Safe Harbor Principles are: notice, choice, onward transfer, security, data integrity, access, and enforcement. To learn more about the Safe Harbor program, and to view Torlalor’ certification, please visit http://www.export.gov/safeharbor If you have questions about Torlalor’ Safe Harbor privacy procedures or practices or believe that your information has been mismanaged, you can email us at legal@company.example, or write to us at Torlalor Inc., 123 Example Street, Sample City, USA 00000</p>
<h2>Cookies and Other Anonymous Web Tracking Techniques</h2>
<p>Like most websites, we collect information online through “cookies” and other web analytics. Cookies are pieces of information stored directly on the computer you are using. They do not identify the person using the computer or otherwise affect the computer, but rather tell us such things as how many users visited our site, the pages accessed, and whether there were any problems or delays in loading pages. By collecting this information, we learn how to best tailor our websites to our visitors and ensure that they function properly. Some cookies serve an essential function and the websites cannot work properly without them. Where such essential or strictly necessary cookies are used, they cannot be disabled. Other types of cookies, such those that involve performance or functionality, don’t identify you as an individual but may enhance your online experience by saving your preferences while you are visiting a particular site so that you do not need to reset them each time you visit the website. Finally, targeted or advertising cookies help collect information about your browsing habits in order to make advertising relevant to you and your interests. They are also used to limit the number of times you see an advertisement as well as help measure the effectiveness of the advertising campaign. You can decline any performance, functionality or targeted/behavioral advertising cookie for this website and other websites by resetting your web browser so that it does not accept these technologies. However, doing so means you may not be able to take full advantage of all our website features. Please see additional information about our practices for using cookies and similar technologies by clicking on our cookies notice and disclosure statement. You can also obtain general information about the use of these technologies by going to www.aboutcookies.org. Torlalor also offers certain mobile apps to its customers, such as one that permits them to locate the nearest service providers. Signing up for a mobile app is voluntarily, and necessarily requires you to provide some personal information, including information to identify your location.</p>
<h2>Safeguarding Your Information</h2>
<p>Torlalor has put in place appropriate physical, electronic, and organizational measures that are designed to safeguard and secure the information we collect online from loss, misuse, alteration, unauthorized access, or theft. This includes appropriate safeguards for customers making purchases through our sites, as well as those who enroll in our programs.</p>
<h2>Our Commitment to Children's Privacy</h2>
<p>This website is not intended to collect or maintain any information from children under the age of 13. If we learn that we collected any information from anyone under the age of 13, we will purge it immediately, except for responding to a question or inquiry on a one-time basis from the individual.</p>
<h2>Right of Access, Correction, and Objection/Consent</h2>
<p>We take reasonable steps to ensure that your personal information on file with us is accurate and up-to- date. In that regard, we invite you to contact us to update your information if it changes, such as your email address, so that you can continue to receive information from us that you have requested</p>
<h2>Links to Other Websites</h2>
<p>Our website may contain links to other websites that are not owned or operated by Torlalor. You should carefully review the privacy policies and practices of other websites, as we cannot control and are not responsible for privacy policies or practices of third-party websites that are not ours.</p>
<h2>Changes to This Privacy Policy</h2>
<p>As we continue to provide additional services and as the privacy laws and regulations evolve, it may be necessary to revise or update our Privacy Policy. We encourage you to review our Policy periodically so that you remain aware of our practices. We will always use information in accordance with the privacy policy under which the information was collected.</p>
<h2>Contact Us</h2>
<p>If you have questions about Torlalor’ privacy practices, including our Safe Harbor practices, or believe that your information has been mismanaged, you can contact us by emailing us at legal@company.example or writing to us at Torlalor Inc. Global Headquarters, 123 Example Street, Sample City, USA 00000.</p>";
        /// <summary>
        /// Built-in terms HTML, used only when the service returns null or empty text. It is a
        /// verbatim string with real line breaks, which is why the fallback path skips the
        /// backslash-n conversion. It contains the "§227.7202," text that both terms paths wrap in
        /// an anchor.
        /// </summary>
        public string TermsAndConditions = @"<h1>Terms of Service Agreement</h1>
<h2>1. GENERAL</h2>
<p>1.1 The following terms and conditions govern your use of this Application (as defined below). Your installation or use of any aspect of the Application indicates your understanding of and agreement to these terms and conditions (the “Agreement”).  If you do not agree, you are not authorized to use the Application. Please email us at support@company.example if you have any questions about the Application or about these Terms of Service.
1.2 You acknowledge that functionality of the Application requires activation. Activation requires that you register your product, accept the terms of this Agreement, then activate your service.  If you have any questions about this process and you obtained the product through your local Torlalor Distributor or Dealer, please contact your local Torlalor Distributor or Dealer. If not, contact us at support@company.example.</p>
<h2>2. DEFINITIONS</h2>
<p>2.1. The &quot;Application&quot; means the software and services provided by Torlalor Inc., its subsidiaries, divisions, related companies, successors and assigns (&quot;Torlalor&quot;) to you hereunder, and downloaded or used by you to offer you information, services and products, along with any updates and upgrades provided to you from time to time, and any other software or documentation from Torlalor that enables installation or use of any of the foregoing. The latter are also subject to this agreement unless they are accompanied by a separate license agreement, in which case the terms of that separate license agreement will govern.</p>
<h2>3. DATA COLLECTION AND PRIVACY</h2>
<p>3.1. You represent and warrant to Torlalor that (1) you have the legal right and authorization to provide all Data to Torlalor for the purposes and Torlalor’ use as set forth herein, and (2) if you are not the owner of the equipment, you have obtained written authorization and consent from the equipment owner to provide the Data to Torlalor for the purposes and Torlalor’ use as set forth herein. You agreed to defend, indemnify, and hold Torlalor harmless from and against all third party claims, damages, and expenses (including reasonable attorneys’ fees) against or incurred by Torlalor arising out of (a) your breach of any terms and conditions of this Section 3, and (b) any Data you provide to Torlalor or otherwise collect or process using the Application.
3.2. You acknowledge and agree that Torlalor may, from time to time, collect, use and maintain on its servers certain technical, diagnostic, GPS location and other information about or from any equipment that you are monitoring through the Application. The data collected by Torlalor through the Application includes equipment data, equipment parameters, generator pump data, filter data, fault codes, serial numbers, performance data, services levels and the make, model, serial number and equipment identification number. All data collected by Torlalor through the Application is collectively referred to herein as “Data”.
3.3. Torlalor may use the Data before and after the term of this Agreement to facilitate the provision of software updates, product support, and other products and services related to the Application to you and other customers.  Torlalor may also use the Data before and after the term of this Agreement for any other commercial purpose as permitted by applicable law.  You further agree and acknowledge that Torlalor may, without restriction, transmit Data to Torlalor third party designees and you authorize release of information for Torlalor third party designees to contact you to discuss additional product offers.  Torlalor reserves the right to modify the Data and such modified, data shall be owned by Torlalor.<br />
3.4. We may collect personal information that can be used to identify you, such as your name and address. For mobile application, if you would like to disable the Application’s ability to collect GPS location, you can turn off the “Share Location” setting under the “Settings” window. For web based access to the Application, please email us at support@company.example to request disabling GPS location functionality.</p>
<h2>4. PROPRIETARY RIGHTS AND LICENSE; CONDITIONS</h2>
<p>4.1. All trademarks, copyright, database rights, and other intellectual property rights of any nature in the Application that are now existing or that hereafter come into existence, together with those of the underlying software code and information provided or generated by the Application are owned either directly by Torlalor or its licensors.
4.2. Subject to the conditions set forth below and your payment of all fees (if any), Torlalor hereby grants you a non-exclusive, royalty-free, non-transferable, non-sublicenseable, personal license to download and use, on a compatible Apple iOS or Android OS personal device that you own or control, the Application and information provided for your personal use in accordance with this Agreement. All other rights are reserved by Torlalor and its licensors.  No other express or implied licenses or ownership rights are granted to you.
4.3. You will not, nor allow third parties on your behalf, nor are you granted any right to, (i) make or distribute copies of the Application, rent, lease, sell, or otherwise transfer the Application; (ii) attempt to copy, reproduce, alter, modify, reverse engineer, disassemble, decompile, transfer, or translate the Application (except to the extent that any of the foregoing restrictions is expressly prohibited by law); or (iii) create derivative works of the Application.  If you sell your mobile device to a third party, you must remove the Application from it before doing so.</p>
<h2>5. CHANGES; MOBILE PROVIDERS; AVAILABILITY</h2>
<p>5.1. Torlalor reserves the right to change or withdraw the Application, the form and content of the information provided, and/or this Agreement at any time and for any reason without prior notice except to the extent directly prohibited by the applicable app store through which you purchase or download the Application, including, without limitation, Google Play and iTunes (the “App Store”).
5.2. You acknowledge that the terms of your contract with your respective mobile network provider ('Mobile Provider') will continue to apply when using the Application. As a result, you may be charged by the Mobile Provider for access to network connection services for the duration of the connection while accessing the Application or any such third party charges as may arise. You accept responsibility for any such charges that arise. Moreover, additional terms, conditions and policies of the App Store may also apply.  It is your responsibility to read and comply with them.
5.3. If you are not the bill payer for the mobile telephone or handheld device being used to access the Application, you represent and warrant that you have received permission from the bill payer for using the Application.
5.4. The Application is provided over the internet and mobile networks and so the quality and availability of the Application may be affected by factors beyond Torlalor' control.  Moreover, neither Torlalor nor any of its subsidiaries and affiliates has any responsibility for the availability or unavailability of the Application or information therefrom due to interruption of service, difficulty or inability to download or access content, any bug or virus, or any communication system failure or any factors beyond Torlalor’ control.</p>
<h2>6. LAWFUL AND PROPER USE; INDEMNIFICATION</h2>
<p>6.1 You represent and warrant that you will only use the Application for lawful purposes in accordance with all applicable Federal, State, international, and local laws and regulations, and that in the case of Applications that you use to monitor equipment, that you have the right and authority to connect the Application to such equipment and monitor it.
6.2 This application is intended to be launched and used only while the user of the Application is not operating equipment. You agree to use the Application responsibly, and to avoid any interaction with the Application while operating equipment.
6.3 The Application may interact with your network or other wired or wireless connection devices. You acknowledge and agree that it is possible for third parties to bypass the security for such network or devices. Accordingly, you acknowledge and agree that you will use any such device responsibly, and you are solely responsible for the security of your network and other devices while in your possession custody or control.
6.4  You agree to indemnify and hold harmless Torlalor and its affiliates and its and their officers, directors, employees and agents from any and all claims and losses imposed on, incurred by or asserted as a result of or related to your noncompliance with this Agreement or the inaccuracy of any of your representations and warranties in this Agreement.</p>
<h2>7. SYSTEM REQUIREMENTS</h2>
<p>7.1. In order to use the Application, you are required to have, maintain and update at your sole expense computer equipment, a compatible mobile telephone, or handheld device, internet access, and the necessary ports, adapters, dongles, or other equipment, all of which must meet the minimum specifications prescribed by Torlalor from time to time.
7.2. The version of the Application software may be updated or upgraded from time to time to add or change support for new functions and services.  Your failure to use an updated or upgraded version could result in a lower quality experience or loss of functionality or access to data.</p>
<h2>8. TERMINATION</h2>
<p>8.1. Torlalor may terminate, modify, or suspend all or part of the Application and related services or your access at any time for any reason without notice and without any liability to you, except that if it does so without cause solely for convenience and you are paying recurring license fees to Torlalor, Torlalor will provide you a pro-rata refund of any such license fees to account for any pre-paid usage for the remainder of the applicable billing term. Otherwise, you will remain liable for all amounts due through the date of termination.
8.2. Upon any termination, the rights and licenses granted to you herein shall terminate; and you must cease all use of the Application immediately.
8.3. Notwithstanding Section 8.2, in the event of termination Torlalor may continue to use Data acquired through this Agreement indefinitely, and Data will not be returned to you.  Personal information collected pursuant to Section 3.4 may be destroyed or returned to you upon written request or as required by law.</p>
<h2>9. EXCLUSION OF DAMAGES; LIMITATION OF LIABILITY</h2>
<p>9.1. TO THE FULLEST EXTENT PERMITTED BY LAW, IN NO EVENT WILL TORLALOR OR ANY OF ITS SUBSIDIARIES, AFFILIATES, SUPPLIERS OR LICENSORS, OR ITS OR THEIR OFFICERS, DIRECTORS, EMPLOYEES OR AGENTS BE LIABLE FOR ANY DIRECT, INDIRECT, SPECIAL, PUNITIVE, EXEMPLARY, INCIDENTAL OR CONSEQUENTIAL DAMAGES ARISING FROM OR IN CONNECTION WITH THE USE OF OR ACCESS TO THE APPLICATION OR ANY INFORMATION PROVIDED, GENERATED OR TRANSMITTED THROUGH IT, OR ANY FAILURE THEREOF, INCLUDING BUT NOT LIMITED TO LOSS OF DATA, PROFIT, GOODWILL, SALES, SERVICE, TIME, OR THE LIKE, WHETHER BASED ON BREACH OF CONTRACT, TORT (INCLUDING NEGLIGENCE), PRODUCT LIABILITY OR OTHERWISE, EVEN IF NOTIFIED OF THE POSSIBILITY OF A CLAIM FOR SUCH DAMAGES.
9.2. Except as provided in Section 10.1 below, Torlalor is not liable for any damage or alteration to equipment including but not limited to the power system, computer equipment, handheld device, or mobile telephones as a result of the installation or use or update of the Application.
9.3. TO THE FULLEST EXTENT PERMITTED BY LAW, IN NO EVENT SHALL TORLALOR’ OR ITS SUPPLIERS OR LICENSORS TOTAL LIABILITY TO YOU FOR ALL DAMAGES OR COSTS ARISING FROM OR IN CONNECTION WITH THE USE OF OR ACCESS TO THE APPLICATION OR ANY INFORMATION PROVIDED, GENERATED OR TRANSMITTED THROUGH IT, OR THE FAILURE THEREOF (OTHER THAN AS MAY BE REQUIRED BY APPLICABLE LAW IN CASES INVOLVING PERSONAL INJURY) EXCEED AN AMOUNT EQUAL TO THE GREATER OF (A) ALL LICENSE OR SIMILAR FEES PAID BY YOU TO TORLALOR FOR THE USE OF THE APPLICATION DURING THE 12 MONTHS PRIOR TO WHEN THE CAUSE OF ACTION AROSE; OR (B) FIFTY DOLLARS ($50.00). THE FOREGOING LIMITATIONS WILL APPLY EVEN IF THE ABOVE STATED REMEDY FAILS OF ITS ESSENTIAL PURPOSE.
9.4. YOUR WIRELESS CARRIER, INTERNET SERVICE PROVIDER, THE MANUFACTURER AND RETAILER OF YOUR MOBILE DEVICE OR COMPUTING EQUIPMENT, THE DEVELOPER OF THE OPERATING SYSTEM FOR YOUR MOBILE DEVICE, AND THE OPERATOR OF ANY APPLICATION STORE OR SIMILAR SERVICE THROUGH WHICH YOU OBTAIN THE APPLICATION (COLLECTIVELY, THE “THIRD PARTIES”) ARE NOT PARTIES TO THIS AGREEMENT AND THEY DO NOT OWN AND ARE NOT RESPONSIBLE FOR THE APPLICATION.  YOU AGREE (I) THE THIRD PARTIES DISCLAIM ALL WARRANTIES, EXPRESS AND IMPLIED, WITH RESPECT TO THE APPLICATION, INCLUDING, BUT NOT LIMITED TO, THE IMPLIED WARRANTIES OF NON-INFRINGEMENT, TITLE, MERCHANTABILITY, QUIET ENJOYMENT, QUALITY OF INFORMATION, AND FITNESS FOR A PARTICULAR PURPOSE; (II) IN NO EVENT WILL THE THIRD PARTIES BE LIABLE TO YOU OR ANY THIRD PARTY FOR ANY DIRECT, INDIRECT, PUNITIVE, EXEMPLARY, INCIDENTAL, SPECIAL, OR CONSEQUENTIAL DAMAGES (WHETHER IN CONTRACT, TORT (INCLUDING NEGLIGENCE), OR OTHERWISE) ARISING OUT OF THIS AGREEMENT OR THE APPLICATION, EVEN IF THEY HAVE BEEN ADVISED OF THE POSSIBILITY OF SUCH DAMAGES OR LOSSES; (III) IN ANY EVENT, THE MAXIMUM LIABILITY OF ANY THIRD PARTY FOR ALL CLAIMS (WHETHER IN CONTRACT, TORT (INCLUDING NEGLIGENCE), OR OTHERWISE) OF EVERY KIND WILL IN NOT EXCEED FIVE DOLLARS ($5.00); AND (IV) YOU WAIVE ANY AND ALL CLAIMS, NOW KNOWN OR LATER DISCOVERED, THAT YOU MAY HAVE AGAINST THE THIRD PARTIES ARISING OUT OF THE APPLICATION AND THIS AGREEMENT.
9.5. For Application offerings with remote control capability, User acknowledges that the power system settings can be modified and that the power system can be controlled remotely (e.g. “Remote Setting and Start/Stop Feature”). User hereby indemnifies, defends, and holds harmless Torlalor, its affiliates, subsidiaries, officers, directors, agents and employees from and against any and all losses, costs, liabilities, damages and expense, including reasonable attorney and expert fees, to the extent caused by remote control features.</p>
<h2>10. WARRANTY DISCLAIMER</h2>
<p>10.1  For Application offerings where the Torlalor engine control module receives data over-the-air, if you are unable to receive delivery of such data after three (3) attempts over a twenty-one (21) day period while satisfying the applicable installation conditions e.g. adequate network coverage, battery charge level, the data will be made available for installation at an authorized Torlalor service location. For Application offerings where the engine control module receives data over-the-air, if delivery of the data renders the updated engine control module inoperable, then Torlalor will repair or replace the engine control module. ANY OBLIGATIONS OF TORLALOR UNDER THIS SECTION 10.1 ARE SUBJECT TO THE EXCLUSIONS OF DAMAGES AND LIMITATIONS OF LIABILITY SET FORTH IN SECTION 9.
10.2  EXCEPT AS SPECIFICALLY PROVIDED IN SECTION 10.1 ABOVE, THE APPLICATION AND THE INFORMATION PROVIDED, GENERATED OR TRANSMITTED THROUGH IT ARE MADE AVAILABLE &quot;AS IS&quot; AND WITH ALL FAULTS AND DEFECTS. TORLALOR DOES NOT WARRANT THE ACCURACY OF THE INFORMATION PROVIDED OR THAT YOUR USE WILL BE UNINTERRUPTED OR ERROR-FREE OR THAT ALL ERRORS WILL BE CORRECTED. TORLALOR AND ITS SUBSIDIARIES AND AFFILIATES DISCLAIM ALL OTHER WARRANTIES, EXPRESS AND IMPLIED, WITH REGARD THERETO, INCLUDING ANY WARRANTIES AGAINST INFRINGEMENT OR OF TITLE, MERCHANTABILITY OR FITNESS FOR A PARTICULAR PURPOSE. BECAUSE SOME JURISDICTIONS DO NOT ALLOW THE EXCLUSION OF IMPLIED WARRANTIES, THE ABOVE EXCLUSION OF IMPLIED WARRANTIES MAY NOT APPLY TO YOU.
10.3 Third Party Warranties. Third-party equipment, software and peripheral products are covered by the warranties provided by the original manufacturer or the seller of the product. Third party warranties may vary from product to product. It is your responsibility to consult the applicable product documentation for specific warranty information. In addition, you acknowledge that certain third party equipment or software warranties may limit or void the remedies that they offer if unauthorized persons perform support service on the equipment or software. It is your responsibility to ensure that any impact that Torlalor’ delivery of the Application might have on third party warranties is acceptable to you.</p>
<h2>11. EXPORT</h2>
<p>You may not use or otherwise export or re-export the Application except as authorized by United States law and the laws of the jurisdiction in which the Application was obtained. In particular, but without limitation, the Application may not be exported or re-exported (a) into any U.S.-embargoed countries or (b) to anyone on the U.S. Treasury Department's Specially Designated Nationals List or the U.S. Department of Commerce Denied Persons List or Entity List. By using the Application, you represent and warrant that you are not located in any such country or on any such list.  Without limiting the generality of Section 6.1, you agree that you will not use the Application for any purposes prohibited by United States law, including, without limitation, the development, design, manufacture, or production of nuclear, missile, or chemical or biological weapons.</p>
<h2>12. GOVERNMENT USE</h2>
<p>The Application and related documentation are &quot;Commercial Items&quot;, as that term is defined at 48 C.F.R. §2.101, consisting of &quot;Commercial Computer Software&quot; and &quot;Commercial Computer Software Documentation&quot;, as such terms are used in 48 C.F.R. §12.212 or 48 C.F.R. §227.7202, as applicable. Consistent with 48 C.F.R. §12.212 or 48 C.F.R. §227.7202-1 through 227.7202-4, as applicable, the Commercial Computer Software and Commercial Computer Software Documentation are being licensed to U.S. Government end users (a) only as Commercial Items and (b) with only those rights as are granted to all other end users pursuant to the terms and conditions herein. Unpublished-rights reserved under the copyright laws of the United States.</p>
<h2>13. GOVERNING LAW; VENUE</h2>
<p>13.1 Except to the extent otherwise required by the agreements and policies of the App Store from which you download the Application, the laws of the State of Indiana, excluding its conflicts of law rules, govern this Agreement. Your use of the Application may also be subject to other local, national, or international laws.<br />
13.2 Except to the extent otherwise required by the agreements and policies of the App Store from which you download the Application or to the extent prohibited by law, any legal action arising out of or relating to this Agreement may be filed only in the state court located in Bartholomew County, Indiana. You irrevocably consent and submit to the exclusive personal jurisdiction of those courts for the purpose of litigating any such action, and you waive any jurisdictional, venue, or inconvenient forum objections to such court.</p>
<h2>14. RELATIONSHIP</h2>
<p>This Agreement does not create any agency, distributorship, employee-employer, partnership, joint venture, or similar business relationship between you and Torlalor.</p>
<h2>15. SEVERABILITY; LANGUAGE</h2>
<p>15.1 The provisions of this Agreement shall be severable and independent of each other.  In the event that any provision shall be determined to be unenforceable in a particular jurisdiction by a court of competent jurisdiction, such determination shall not be deemed to affect the enforceability of any other provision, and any court making such a determination is hereby requested and empowered to modify such provision and to substitute such limitation or provision of a maximum scope as it then deems reasonable and judicially enforceable, and the parties agree that such substitute provision shall be as enforceable in such jurisdiction.
15.2 In the event that a translation of this Agreement is provided to you, the English language version shall be the official version and shall govern if there is a conflict between the two.</p>
<h2>16. ENTIRE AGREEMENT; CHANGES</h2>
<p>This Agreement contains the entire agreement between the parties with respect to its subject matter, other than any additional terms and conditions required by the applicable App Store, and it supersedes all prior writings or agreements thereto.  Torlalor reserves the right at any time to modify this Agreement and to impose new or additional terms or conditions on your use of the Application. Such modifications and additional terms and conditions will be effective immediately and incorporated into this Agreement. Your continued use of the Application will be deemed acceptance thereof.</p>
<p>Terms of Service Agreement v4.3 24March2017
Last Modified – March 24, 2017
© 2017 Torlalor Inc. All Rights Reserved.</p>
";

        /// <summary>
        /// The base class calls this when the page is shown, and initData must be a boxed bool:
        /// true selects the terms, false the privacy policy. Because the method is async void, the
        /// caller cannot await it. The properties are filled in later, after the service call, and
        /// failures inside the try are handled here rather than passed to the caller.
        /// </summary>
        public override async void Init(object initData)
        {
            // Runs the base initialization before anything else. It sits outside the try, so an
            // exception from it escapes this async void method instead of reaching the catch
            // below.
            base.Init(initData);
            // Opens a trace action on the tracing agent's singleton to record that this page was
            // entered. It is also outside the try, so a failure here is not logged by the catch.
            var trace = Prisatix.MAUI.Agent.Instance.EnterAction("App Entered Torlalor WebView Page");
            // Attaches a value under the same label as the action. The value is an empty string,
            // so only the page-entry event itself is recorded.
            trace.ReportValue("App Entered Torlalor WebView Page", "");
            // Closes the action at once, so it marks entry to the page and does not time the
            // document load that follows.
            trace.LeaveAction();
            // From here on, any exception is caught. That includes an InvalidCastException when
            // initData is not a bool and a NullReferenceException when it is null, since unboxing
            // cannot yield a bool from null. Both paths hide the loading indicator and log a
            // toast.
            try
            {
                //isTermsAndConditionsOtherwisePrivacyPolicy
                if ((bool)initData)
                {
                    // This title is a fixed English literal, unlike the privacy branch, which
                    // looks its title up in the resources for App.LanguagePreference.
                    WebPageTitle = "Terms & Conditions";
                    // Shows a loading indicator with localized text. A new CultureInfo is built
                    // from App.LanguagePreference for each lookup, and an unknown culture name
                    // would throw here and land in the catch. A missing resource key yields a null
                    // message, because GetString returns null for unknown keys.
                    _userDialogs.ShowLoading(AppLangResource.ResourceManager.GetString("LoadingTermsConditions", new System.Globalization.CultureInfo(App.LanguagePreference)));
                    // Always asks for the English text, whatever App.LanguagePreference says. Only
                    // the dialog and toast text around it follow the user's language.
                    var termsAndConditions = await _clientInfoServices.GetTermsAndConditionsAsync(LanguagePreferenceType.English);
                    // Hides the indicator only after the await finishes. If the call throws, this
                    // line is skipped and the catch hides it instead.
                    _userDialogs.HideHud();
                    // Null and empty replies both count as failure and take the fallback branch.
                    // Whitespace-only text is treated as valid and shown as is.
                    if (!string.IsNullOrEmpty(termsAndConditions))
                    {
                        // Wraps every "§227.7202," in an anchor whose href is '#', with no
                        // underline and a fixed rgba(239,239,239,1) text colour. The section sign
                        // is written as &sect; and the period as &#46;. Only the form with a
                        // trailing comma matches. In the built-in text, "48 C.F.R. §227.7202, as
                        // applicable" is rewritten, while "§227.7202-1 through" is left alone.
                        termsAndConditions = termsAndConditions.Replace("§227.7202,", "<a href='#' style='text-decoration:none;color:rgba(239,239,239,1);'>&sect;227&#46;7202,</a>");
                        // Turns each literal two-character backslash-n in the service text into a
                        // real newline. For example, "a\\nb" as received becomes "a", a line
                        // break, then "b". In HTML this is only whitespace, so it removes stray
                        // visible backslash-n text and does not add line breaks.
                        termsAndConditions = termsAndConditions.Replace(@"\n", "\n");
                        // Builds a new HtmlWebViewSource with no BaseUrl, so the web view renders
                        // the string directly. The '#' anchors made above stay on the same
                        // document.
                        HtmlString = new Microsoft.Maui.Controls.HtmlWebViewSource()
                        {
                            Html = termsAndConditions
                        };
                    }
                    else
                    {
                        // The alert is awaited, so the fallback document and the toast are applied
                        // only after the alert task completes. Until then, the page keeps whatever
                        // source it had, normally the empty one from the field initializer.
                        await CoreMethods.DisplayAlert(AppLangResource.ResourceManager.GetString("Error", new System.Globalization.CultureInfo(App.LanguagePreference)), AppLangResource.ResourceManager.GetString("UnableGetLatestTermsAndConditions", new System.Globalization.CultureInfo(App.LanguagePreference)), AppLangResource.ResourceManager.GetString("OK", new System.Globalization.CultureInfo(App.LanguagePreference)));
                        // Writes the result back into the public field. A second Init on the same
                        // instance therefore replaces nothing, because the rewritten text no
                        // longer holds "§227.7202,", and the wrapping is not applied twice.
                        TermsAndConditions = TermsAndConditions.Replace("§227.7202,", "<a href='#' style='text-decoration:none;color:rgba(239,239,239,1);'>&sect;227&#46;7202,</a>");
                        // Uses the built-in field as rewritten above, with no backslash-n step,
                        // because its verbatim literal already holds real line breaks.
                        HtmlString = new Microsoft.Maui.Controls.HtmlWebViewSource()
                        {
                            Html = TermsAndConditions
                        };

                        // A three-second toast at the bottom on a red background (ARGB hex with
                        // alpha omitted) tells the user that an older built-in copy is shown. It
                        // is not awaited, so Init finishes right after queuing it.
                        _userDialogs.ShowToast(new ToastConfig
                        {
                            Message = AppLangResource.ResourceManager.GetString("DisplayingOldTermsAndConditions", new System.Globalization.CultureInfo(App.LanguagePreference)),
                            Position = ToastPosition.Bottom,
                            Duration = TimeSpan.FromSeconds(3),
                            BackgroundColor = Microsoft.Maui.Graphics.Color.FromArgb("#FF0000")
                        });
                    }
                }
                else
                {
                    // Localized lookup with the same culture rules as the loading text. If the key
                    // is missing, the title becomes null rather than empty.
                    WebPageTitle = AppLangResource.ResourceManager.GetString("Privacy_Policy", new System.Globalization.CultureInfo(App.LanguagePreference));
                    // Same loading-indicator pattern as the terms branch: shown before the service
                    // call and hidden after it, or in the catch if the call throws.
                    _userDialogs.ShowLoading(AppLangResource.ResourceManager.GetString("LoadingTorlalorPrivacyPolicy", new System.Globalization.CultureInfo(App.LanguagePreference)));
                    // As with the terms, the service is asked for English text whatever the app
                    // language is.
                    var privacyPolicy = await _clientInfoServices.GetPrivacyPolicyAsync(LanguagePreferenceType.English);
                    // Hidden right after the await, before the empty check, so the indicator is
                    // gone before either the success path or the alert runs.
                    _userDialogs.HideHud();
                    // An empty reply counts as no reply, so an empty policy from the service is
                    // never shown; the built-in one replaces it.
                    if (!string.IsNullOrEmpty(privacyPolicy))
                    {
                        // Adds a 50-pixel top margin to the opening paragraph. It matches only the
                        // exact text "<p>Thank", and every such occurrence is changed. If the
                        // service text starts differently, or its p tag already has attributes,
                        // nothing changes and the top margin is missing.
                        privacyPolicy = privacyPolicy.Replace("<p>Thank", "<p style='margin-top:50px'>Thank");
                        // Same backslash-n to newline conversion as the terms branch. It runs
                        // after the margin rewrite; the two replacements do not overlap, so their
                        // order does not change the result.
                        privacyPolicy = privacyPolicy.Replace(@"\n", "\n");
                        // Replacing the source object fires the HtmlString notification, which is
                        // what makes the web view load the policy.
                        HtmlString = new Microsoft.Maui.Controls.HtmlWebViewSource()
                        {
                            Html = privacyPolicy
                        };
                    }
                    else
                    {
                        // Shows a localized error alert and waits for it, so the built-in policy
                        // appears only after the alert task completes.
                        await CoreMethods.DisplayAlert(AppLangResource.ResourceManager.GetString("Error", new System.Globalization.CultureInfo(App.LanguagePreference)), AppLangResource.ResourceManager.GetString("UnabletogetlatestPrivacyPolicy", new System.Globalization.CultureInfo(App.LanguagePreference)), AppLangResource.ResourceManager.GetString("OK", new System.Globalization.CultureInfo(App.LanguagePreference)));
                        // Finds nothing to replace in the built-in text, which already opens with
                        // the styled paragraph. The assignment back into the field leaves it
                        // unchanged, so repeated calls are harmless.
                        PrivacyPolicy = PrivacyPolicy.Replace("<p>Thank", "<p style='margin-top:50px'>Thank");
                        // The built-in policy is shown without the backslash-n step, because it
                        // holds no escaped newlines to convert.
                        HtmlString = new Microsoft.Maui.Controls.HtmlWebViewSource()
                        {
                            Html = PrivacyPolicy
                        };

                        // Same three-second bottom toast as the terms fallback, but with a yellow
                        // background and a different resource key. If that key is missing, the
                        // message is null.
                        _userDialogs.ShowToast(new ToastConfig
                        {
                            Message = AppLangResource.ResourceManager.GetString("ErrorDisplayingoldPrivacyPolicy", new System.Globalization.CultureInfo(App.LanguagePreference)),
                            Position = ToastPosition.Bottom,
                            Duration = TimeSpan.FromSeconds(3),
                            BackgroundColor = Microsoft.Maui.Graphics.Color.FromArgb("#FFFF00")
                        });
                    }
                }
            }
            catch (Exception ex)
            {
                // Hides the loading indicator in case the exception came from the service call,
                // where the normal hide was skipped. It also runs when nothing was showing, for
                // example on a bad initData cast.
                _userDialogs.HideHud();
                // Reports the failure through the shared error logger with a fixed English message
                // and the exception. The page keeps whatever title and source were set before the
                // failure.
                _errorLogger.LogErrorWithToast("Error, Exception During Navigation to Web Page. Contact Support", ex);
            }
        }

        /// <summary>
        /// Called when a page pushed from here returns data. No state depends on returnedData, so
        /// it only defers to the base class.
        /// </summary>
        public override void ReverseInit(object returnedData)
        {
            // Passes the returned data straight to the base implementation, unchanged.
            base.ReverseInit(returnedData);
        }
    }
}
