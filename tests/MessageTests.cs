/*
 * Drives the messaging calls as the seeded user and checks what reached the SMS log or the mail
 * folder. Recipients come from a To field, a seeded list, or a contact ID.
 */
using System.IO;
using System.Linq;
using Xunit;

namespace ZensaVia.CalvaLix
{
    // SMS through the gateway, email and research into the mail pickup folder, to recipients or to a list.
    [Collection("host")]
    public class MessageTests
    {
        readonly Host h;
        readonly IMobileServiceV2 c;
        public MessageTests(Host h) { this.h = h; c = h.Client; }

        /// <summary>
        /// Each body signs in as the seeded user of firm acme, with the test's fields appended to
        /// the same object.
        /// </summary>
        static Stream Body(string fields) => Host.Json("{'UserName':'ann','Domain':'acme'," + fields + "}");

        [Fact] public void SmsGoesToEachNumberAndToTheListsMobiles()
        {
            Assert.Equal("Sent to 2", c.SendSMSV2(Body("'To':'555, 556','Message':'Hi there'")));
            // List 1 holds two contacts; the first is reached on its mobile, the second, whose
            // Mobile is NULL, on its Phone value.
            Assert.Equal("Sent to 2", c.SendSMSBlastV2(Body("'ListID':'1','Message':'Blast'")));
            var sent = File.ReadAllLines(h.SmsLog);
            Assert.Contains("555\tHi there", sent);
            Assert.Contains("556\tHi there", sent);
            Assert.Contains("911\tBlast", sent);
            Assert.Contains("222\tBlast", sent);
        }

        [Fact] public void EmailGoesToTheRecipientsTheListAndTheContact()
        {
            Assert.Equal("Sent to 1", c.SendEmailV2(Body("'To':'x@y.test','Subject':'Note','Message':'Plain note'")));
            // Single holds because the mail folder is wiped once per Host and no other test writes
            // to this recipient.
            Assert.Contains("Plain note", Host.Mails("x@y.test").Single());
            Assert.Equal("Sent to 2", c.SendEmailBlastV2(Body("'ListID':'1','Subject':'News','Message':'List news'")));
            // Contains instead of Single: this contact is also in list 2, which the research blast
            // mails too.
            Assert.Contains(Host.Mails("cara@initech.test"), m => m.Contains("List news"));
            Assert.Equal("Sent to 1", c.SendEmailfromMenuV2(Body("'ContactID':'3','Subject':'Menu','Message':'From the menu'")));
            Assert.Contains("From the menu", Host.Mails("dan@oilco.test").Single());
        }

        [Fact] public void ResearchIsMailedWithItsContent()
        {
            Assert.Equal("Sent to 1", c.SendResearchV2(Body("'To':'r@y.test','ProductID':'1'")));
            Assert.Contains("Oil content", Host.Mails("r@y.test").Single());
            // List 2 holds one contact, so one mail goes out.
            Assert.Equal("Sent to 1", c.SendResearchBlastV2(Body("'ListID':'2','ProductID':'2'")));
            Assert.Contains(Host.Mails("cara@initech.test"), m => m.Contains("Bank content"));
            Assert.StartsWith("Refused", c.SendResearchV2(Body("'To':'r@y.test','ProductID':'9'")));
        }

        [Fact] public void AMessageWithoutRecipientIsRefused() => Assert.StartsWith("Refused", c.SendEmailV2(Body("'Subject':'Note','Message':'Lost'")));
    }
}
