/*
 * Web host startup: it loads the module tree, adds the user lookup, token authentication and
 * controllers, creates the SQLite schema if absent, then serves requests.
 */
using Microsoft.AspNetCore.Authentication;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;
using QuaviNia.XTime.CreditCard;
using QuaviNia.XTime.CreditCard.EntityFrameworkCore;
using QuaviNia.XTime.Identity;

var builder = WebApplication.CreateBuilder(args);

builder.Services.AddApplication<CreditCardHttpApiHostModule>();
builder.Services.AddSingleton<IdentityUserLookup>();
builder.Services.AddAuthentication(TokenAuthenticationHandler.SchemeName)
    .AddScheme<AuthenticationSchemeOptions, TokenAuthenticationHandler>(TokenAuthenticationHandler.SchemeName, null);
builder.Services.AddAuthorization();
builder.Services.AddControllers();

var app = builder.Build();

using (var scope = app.Services.CreateScope())
{
    // EnsureCreated builds the schema from the model only when the database does not exist; it
    // does not alter an existing one.
    scope.ServiceProvider.GetRequiredService<CreditCardDbContext>().Database.EnsureCreated();
}

// Authentication must run before authorization so that policies see the signed-in user.
app.UseAuthentication();
app.UseAuthorization();
app.MapControllers();

app.Run();

public partial class Program
{
}
