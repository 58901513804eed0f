using System;
using Brinevia.Client.Strings;

Console.WriteLine("Brinevia strings:");
Console.WriteLine($"  {Resources.SignInWindow_Title}: {Resources.SignIntoBrineviaAccountHeader_Text}");
Console.WriteLine($"  [{Resources.OkButton_Text}] [{Resources.CancelButton_Text}] [{Resources.ApplyButton_Text}]");
Console.WriteLine($"  {Resources.Menu_QuitBrinevia_Header}");
