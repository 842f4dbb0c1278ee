using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using OBDAVIA.Ewus;
using Obdavia.StandInServers;
using Xunit;

namespace OBDAVIA.Tests
{
    /// <summary>
    /// The eWUŚ client (OBDAVIA.Ewus.Ewus) against the stand-in on a free port. The client is a
    /// singleton, so every test starts and ends logged out.
    /// </summary>
    [Collection("Database")]
    public class EwusTests : IDisposable
    {
        private const string InsuredPesel = "44051401304";
        private readonly EwusServer _server;
        private readonly Ewus.Ewus _ewus = Ewus.Ewus.Instance;
        private EwusEventArgs _last;

        public EwusTests()
        {
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            _server = new EwusServer(port);
            EwusEndpoint.BaseUrl = _server.Url;
            _ewus.StateChanged += stateChanged;
        }

        public void Dispose()
        {
            _ewus.Logout();
            _ewus.StateChanged -= stateChanged;
            _server.Dispose();
        }

        private void stateChanged(object sender, EwusEventArgs e)
        {
            _last = e;
        }

        private bool login(string login = "lekarz1", string password = "Haslo123!")
        {
            return _ewus.Login("01", null, null, login, password);
        }

        [Fact]
        public void Check_of_an_insured_pesel_gives_the_insured_reply()
        {
            Assert.True(login());
            Assert.True(_ewus.Execute(InsuredPesel, null));
            Assert.Equal(1, _last.Reply.Cwu.status_cwu);
            Assert.Equal(InsuredPesel, _last.Reply.Cwu.numer_pesel);
            Assert.Equal("1", _last.Reply.Cwu.pacjent.status_ubezp.Value);
            Assert.Equal(EwusState.Ready, _ewus.State);
        }

        [Fact]
        public void Invalid_pesel_checksum_gives_the_input_fault_and_keeps_the_session()
        {
            Assert.True(login());
            Assert.False(_ewus.Execute("44051401305", null));
            Assert.Equal(EwusError.InputException, _last.EwusException.EwusError);
            Assert.Equal(EwusState.Ready, _ewus.State);
            Assert.True(_ewus.Execute(InsuredPesel, null));
        }

        [Theory]
        [InlineData("lekarz1", "zle-haslo", EwusError.AuthenticationException)]
        [InlineData("wygasly", "Haslo123!", EwusError.PassExpiredException)]
        public void Refused_login_gives_its_fault_and_stays_logged_out(string user, string password, EwusError error)
        {
            _server.AddAccount("wygasly", "Haslo123!", DateTime.Today.AddDays(-1));
            Assert.False(login(user, password));
            Assert.Equal(error, _last.EwusException.EwusError);
            Assert.Equal(EwusState.Off, _ewus.State);
        }

        [Fact]
        public void Session_fault_logs_out_and_a_new_login_checks_again()
        {
            Assert.True(login());
            _server.SessionTimeout = TimeSpan.Zero;
            Thread.Sleep(20);
            Assert.False(_ewus.Execute(InsuredPesel, null));
            Assert.Equal(EwusError.SessionException, _last.EwusException.EwusError);
            Assert.Equal(EwusState.Off, _ewus.State);

            _server.SessionTimeout = TimeSpan.FromMinutes(30);
            Assert.True(login());
            Assert.True(_ewus.Execute(InsuredPesel, null));
        }

        [Fact]
        public void Logout_ends_the_session_and_allows_a_new_login()
        {
            Assert.True(login());
            string oldSession = _ewus.SessionId;
            Assert.True(_ewus.Logout());
            Assert.Equal(EwusState.Off, _ewus.State);

            Assert.True(_ewus.LoginOverride(oldSession, _ewus.TokenId));
            Assert.False(_ewus.Execute(InsuredPesel, null));
            Assert.Equal(EwusError.SessionException, _last.EwusException.EwusError);

            Assert.True(login());
            Assert.True(_ewus.Execute(InsuredPesel, null));
        }
    }
}
