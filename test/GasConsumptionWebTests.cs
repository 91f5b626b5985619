/*
 * Integration tests that run the whole site in memory through WebApplicationFactory. One checks
 * that the menu shows only the granted items. The other creates a client through the create modal
 * and edits it through the edit modal, reading the results from the JSON list endpoint.
 */
using System.Net.Http.Json;
using System.Text.RegularExpressions;
using Microsoft.AspNetCore.Mvc.Testing;
using Zalvotia.Ics.GasConsumption.Infos.Dtos;
using Zalvotia.Ics.GasConsumption.Permissions;

namespace Zalvotia.Ics.GasConsumption.Web.Tests
{
    public class GasConsumptionWebTests
    {
        /// <summary>
        /// xUnit builds a new class instance for each test, so each test gets a fresh host and an
        /// empty client store.
        /// </summary>
        private readonly WebApplicationFactory<Program> _factory = new();

        [Fact]
        public async Task MenuShowsTheGrantedItemsInCheckOrder()
        {
            // The permissions are passed client first, yet the menu reads group title, records,
            // clients, so the order comes from the menu's checks and not from the setting.
            Assert.Equal(["Gas consumption", "Consumption records", "Clients"],
                await GetMenuAsync(GasConsumptionPermissions.GasConsumptionClient, GasConsumptionPermissions.GasConsumptionRecord));
            // Neither name is a real permission, so the assert expects not even the group title.
            Assert.Empty(await GetMenuAsync("none", "none"));
        }

        [Fact]
        public async Task ClientIsCreatedAndEdited()
        {
            var client = _factory.CreateClient(new() { BaseAddress = new("http://localhost/GasConsumption/Infos/GasConsumptionClient/") });
            Assert.Equal(204, await PostAsync(client, "CreateModal", "ViewModel.Code=C1&ViewModel.CurrentNum=12.5"));
            var dto = Assert.Single(await client.GetFromJsonAsync<GasConsumptionClientDto[]>("/api/app/gas-consumption-client"));
            // Name was not posted, so it stays null, and the form text 12.5 binds to the double.
            Assert.Equal(("C1", null, 12.5), (dto.Code, dto.Name, dto.CurrentNum));
            Assert.Contains("value=\"12.5\"", await client.GetStringAsync("EditModal?id=" + dto.Id));
            Assert.Equal(204, await PostAsync(client, "EditModal?id=" + dto.Id, "ViewModel.Name=Boiler"));
            Assert.Equal("Boiler", (await client.GetFromJsonAsync<GasConsumptionClientDto[]>("/api/app/gas-consumption-client"))[0].Name);
        }

        private async Task<IEnumerable<string>> GetMenuAsync(string first, string second)
        {
            // Builds a separate host with its own settings, which make GrantedPermissions a
            // two-element array.
            var html = await _factory.WithWebHostBuilder(builder => builder
                .UseSetting("GrantedPermissions:0", first).UseSetting("GrantedPermissions:1", second))
                .CreateClient().GetStringAsync("/GasConsumption/Infos/GasConsumptionClient");
            // Captures the text after a <b> tag or an <a href> tag, i.e. menu titles and links.
            return Regex.Matches(html, "<(b|a href[^>]*)>([^<]+)").Select(match => match.Groups[2].Value);
        }

        private static async Task<int> PostAsync(HttpClient client, string url, string form)
        {
            // Copies the antiforgery token from the page's hidden input, since Razor Pages rejects
            // a POST without it with 400.
            var token = Regex.Match(await client.GetStringAsync(url), "Token\" type=\"hidden\" value=\"([^\"]+)").Groups[1].Value;
            var content = new StringContent(form + "&__RequestVerificationToken=" + token, null, "application/x-www-form-urlencoded");
            return (int)(await client.PostAsync(url, content)).StatusCode;
        }
    }
}
