/*
 * Calls the host's SMS send with fixed credentials against a local test gateway and checks the
 * answer text the host hands back. The gateway address reaches the host through an environment
 * setting. Send asserts a return of 1 for every call, so refusals show only in the returned text.
 */
using System;
using System.Runtime.InteropServices;
using Xunit;

// Sending an SMS through the gateway, here its stand-in on 127.0.0.1.
public unsafe class SmsTests
{
    static char* W(string text) => (char*)Marshal.StringToHGlobalUni(text);

    /// <summary>
    /// The message mixes an accented letter with &amp;, :, %, + and ?, so any loss in encoding
    /// changes what the gateway records.
    /// </summary>
    static string Send(string password, string to)
    {
        PD_StringW response = default;
        Assert.Equal(1, Module.PD_netWebSendSMS(W("ann"), W(password), W("3141"), W(to), W("Café & co: 100% + more?"), &response));
        string text = new string(Module.aus(&response));
        Module.clear(&response);
        return text;
    }

    [Fact]
    public void SendsTheTextAndHandsBackTheGatewaysAnswer()
    {
        using (SmsGateway gateway = new SmsGateway("ann", "secret", "3141"))
        {
            Environment.SetEnvironmentVariable(pdwinui.PD_WinTools.SmsGatewaySetting, gateway.Address);

            Assert.StartsWith("ID: ", Send("secret", "447700900123"));
            // The gateway must record exactly one recipient and text pair, with the text
            // unchanged.
            Assert.Equal(Tuple.Create("447700900123", "Café & co: 100% + more?"), Assert.Single(gateway.Sent));

            Assert.Equal("ERR: 001, Authentication failed", Send("wrong", "447700900123"));
            Assert.Equal("ERR: 105, Invalid Destination Address", Send("secret", "not a number"));
            // The two refused sends add nothing to the record.
            Assert.Single(gateway.Sent);
        }
    }

    [Fact]
    public void AnUnreachableGatewayLeavesTheAnswerEmpty()
    {
        // The gateway is disposed before the send, and only its old address is used. The host
        // still returns 1, but the answer is empty.
        string address;
        using (SmsGateway gateway = new SmsGateway("ann", "secret", "3141"))
            address = gateway.Address;
        Environment.SetEnvironmentVariable(pdwinui.PD_WinTools.SmsGatewaySetting, address);

        Assert.Equal("", Send("secret", "447700900123"));
    }
}
