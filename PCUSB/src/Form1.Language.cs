/*
 * Switches the window's visible texts to another language by looking up each text in a table with
 * one row per text and one column per language. Change_Language turns the language into a column
 * index, walks the whole control tree through Translate, and then handles the menu items, the
 * calendar tooltip and sIntervals, which that walk does not reach. Translated finds the row that
 * holds the current text in any column and returns that row's entry for the target column. Because
 * the current texts are the lookup keys, the window can switch between any two languages without
 * recording which one it showed before.
 */
using System;
using System.Windows.Forms;

namespace PCUSB
{
	public partial class Form1
	{
		// The languages of the columns of Texts. SP has no column of its own: the code's messages
		// speak English in it.
		private static readonly Languages[] TextLanguages =
			{ Languages.EN, Languages.FR, Languages.GE, Languages.NL, Languages.LT, Languages.RU };

		/// <summary>
		/// The window's texts in English, French, German, Dutch, Lithuanian and Russian. No text
		/// stands in two rows, so a text is known in whichever language it shows.
		/// </summary>
		private static readonly string[][] Texts =
		{
			// Menu, buttons and the device
			new[] { "Help", "Aide", "Hilfe", "Help", "Pagalba", "Справка" },
			new[] { "About", "À propos", "Über", "Over", "Apie", "О программе" },
			new[] { "Default \r\nValues", "Valeurs \r\npar défaut", "Standard-\r\nwerte", "Standaard-\r\nwaarden", "Numatytosios \r\nreikšmės", "Значения \r\nпо умолчанию" },
			new[] { "Read Parameters\r\nfrom USB Device\r\n", "Charger les paramètres\r\nde l'appareil USB\r\n", "Parameter lesen\r\nvom USB-Apparat\r\n", "Parameters laden\r\nvan USB-apparaat\r\n", "Skaityti parametrus\r\niš USB prietaiso\r\n", "Загрузить параметры\r\nиз USB устройства\r\n" },
			new[] { "Save Parameters\r\ninto USB Device\r\n", "Sauver les paramètres\r\ndans l'appareil USB\r\n", "Parameter speichern\r\nim USB-Apparat\r\n", "Parameters opslaan\r\nin USB-apparaat\r\n", "Įrašyti parametrus\r\nį USB prietaisą\r\n", "Сохранить параметры\r\nв USB устройство\r\n" },
			new[] { "Parameters", "Paramètres", "Parameter", "Parameters", "Parametrai", "Параметры" },
			new[] { "Import \r\nParameters File\r\n", "Importer le \r\nfichier de paramètres\r\n", "Importieren \r\nParameterdatei\r\n", "Importeer \r\nparameterbestand\r\n", "Importuoti \r\nparametrų failą\r\n", "Импорт \r\nфайла параметров\r\n" },
			new[] { "Export \r\nParameters File\r\n", "Exporter le \r\nfichier de paramètres\r\n", "Exportieren \r\nParameterdatei\r\n", "Exporteer \r\nparameterbestand\r\n", "Eksportuoti \r\nparametrų failą\r\n", "Экспорт \r\nфайла параметров\r\n" },
			new[] { "Update Firmware", "Mise à jour firmware", "Firmware-Update", "Firmware bijwerken", "Mikroprogramos atnaujinimas", "Обновление прошивки" },
			new[] { "Select \r\nProgram File\r\n", "Choisir le \r\nfichier programme\r\n", "Programmdatei \r\nwählen\r\n", "Selecteer \r\nprogrammabestand\r\n", "Pasirinkti \r\nprogramos failą\r\n", "Выбрать \r\nфайл программы\r\n" },
			new[] { "Program Device", "Programmer l'appareil", "Apparat programmieren", "Apparaat programmeren", "Programuoti prietaisą", "Программировать устройство" },
			new[] { "Reset device", "Réinitialiser l'appareil", "Apparat zurücksetzen", "Apparaat resetten", "Atstatyti prietaisą", "Сбросить устройство" },
			new[] { "Dump Memory", "Vider la mémoire", "Speicher ausgeben", "Geheugen dumpen", "Atminties kopija", "Дамп памяти" },
			new[] { "Exit", "Quitter", "Beenden", "Afsluiten", "Uždaryti", "Выход" },
			new[] { "Device is:", "L'appareil est:", "Apparat ist:", "Apparaat is:", "Prietaisas yra:", "Устройство:" },
			// Main Settings
			new[] { "Main Settings", "Réglages principaux", "Haupteinstellungen", "Hoofdinstellingen", "Pagrindiniai nustatymai", "Основные настройки" },
			new[] { "Language:", "Langue:", "Sprache:", "Taal:", "Kalba:", "Язык:" },
			new[] { "Time && Date:", "Heure && date:", "Zeit && Datum:", "Tijd && datum:", "Laikas && data:", "Время && дата:" },
			new[] { "User Code:", "Code utilisateur:", "Benutzercode:", "Gebruikerscode:", "Vartotojo kodas:", "Код пользователя:" },
			new[] { "Installer Code:", "Code installateur:", "Installateurcode:", "Installateurscode:", "Montuotojo kodas:", "Код установщика:" },
			// Installation: motor and inputs
			new[] { "Installation", "Installation", "Installation", "Installatie", "Montavimas", "Установка" },
			new[] { "Safe min speed:", "Vitesse min. de sécurité:", "Sichere min. Drehzahl:", "Veilige min. snelheid:", "Saugus min. greitis:", "Безопасная мин. скорость:" },
			new[] { "Kickstart:", "Impulsion de démarrage:", "Anlaufimpuls:", "Startimpuls:", "Paleidimo impulsas:", "Пусковой импульс:" },
			new[] { "TK Delay:", "Retard TK:", "TK-Verzögerung:", "TK-vertraging:", "TK delsa:", "Задержка TK:" },
			new[] { "Time to Max. Speed:", "Temps à vitesse max.:", "Zeit bis max. Drehzahl:", "Tijd tot max. snelheid:", "Laikas iki maks. greičio:", "Время до макс. скорости:" },
			new[] { "Damp Delay:", "Retard du clapet:", "Klappenverzögerung:", "Klepvertraging:", "Sklendės delsa:", "Задержка заслонки:" },
			new[] { "sec", "s", "Sek.", "sec.", "sek.", "сек" },
			new[] { "ms", "ms", "ms", "ms", "ms", "мс" },
			new[] { "Configure input", "Configuration de l'entrée", "Eingang konfigurieren", "Ingang configureren", "Įėjimo konfigūravimas", "Настройка входа" },
			new[] { "Remote mode", "Mode à distance", "Fernmodus", "Modus op afstand", "Nuotolinis režimas", "Дистанционный режим" },
			new[] { "Max. ventilation", "Ventilation max.", "Max. Lüftung", "Max. ventilatie", "Maks. vėdinimas", "Макс. вентиляция" },
			new[] { "Configure analog input", "Configuration de l'entrée analogique", "Analogeingang konfigurieren", "Analoge ingang configureren", "Analoginio įėjimo konfigūravimas", "Настройка аналогового входа" },
			new[] { "Voltage (0-10V)", "Tension (0-10V)", "Spannung (0-10V)", "Spanning (0-10V)", "Įtampa (0-10V)", "Напряжение (0-10В)" },
			new[] { "Current (4-20mA)", "Courant (4-20mA)", "Strom (4-20mA)", "Stroom (4-20mA)", "Srovė (4-20mA)", "Ток (4-20мА)" },
			new[] { "Analog Output", "Sortie analogique", "Analogausgang", "Analoge uitgang", "Analoginis išėjimas", "Аналоговый выход" },
			new[] { "Digital", "Numérique", "Digital", "Digitaal", "Skaitmeninis", "Цифровой" },
			new[] { "Proportional", "Proportionnel", "Proportional", "Proportioneel", "Proporcingas", "Пропорциональный" },
			new[] { "Input - Voltage", "Entrée - tension", "Eingang - Spannung", "Ingang - spanning", "Įėjimas - įtampa", "Вход - напряжение" },
			new[] { "Input - Current", "Entrée - courant", "Eingang - Strom", "Ingang - stroom", "Įėjimas - srovė", "Вход - ток" },
			new[] { "Output - Voltage", "Sortie - tension", "Ausgang - Spannung", "Uitgang - spanning", "Išėjimas - įtampa", "Выход - напряжение" },
			new[] { "Output - Current", "Sortie - courant", "Ausgang - Strom", "Uitgang - stroom", "Išėjimas - srovė", "Выход - ток" },
			// Installation: the sensor panels
			new[] { "Heat / Cool Parameters", "Paramètres chaud / froid", "Heiz- / Kühlparameter", "Parameters verwarmen / koelen", "Šildymo / vėsinimo parametrai", "Параметры нагрева / охлаждения" },
			new[] { "CO2 Parameters", "Paramètres CO2", "CO2-Parameter", "CO2-parameters", "CO2 parametrai", "Параметры CO2" },
			new[] { "t° Parameters", "Paramètres t°", "t°-Parameter", "t°-parameters", "t° parametrai", "Параметры t°" },
			new[] { "Heat Proportional Range:", "Bande proport. chaud:", "Proportionalbereich Heizen:", "Prop. band verwarmen:", "Šildymo proporc. diapazonas:", "Зона пропорц. нагрева:" },
			new[] { "Cool Proportional Range:", "Bande proport. froid:", "Proportionalbereich Kühlen:", "Prop. band koelen:", "Vėsinimo proporc. diapazonas:", "Зона пропорц. охлаждения:" },
			new[] { "Proportional Range:", "Bande proportionnelle:", "Proportionalbereich:", "Proportionele band:", "Proporcingumo diapazonas:", "Зона пропорциональности:" },
			new[] { "Hysteresis:", "Hystérésis:", "Hysterese:", "Hysterese:", "Histerezė:", "Гистерезис:" },
			new[] { "Set Point:", "Consigne:", "Sollwert:", "Instelpunt:", "Nustatymo taškas:", "Уставка:" },
			new[] { "Off Level:", "Niveau d'arrêt:", "Ausschaltpegel:", "Uitschakelniveau:", "Išjungimo lygis:", "Уровень отключения:" },
			new[] { "Minimum Speed:", "Vitesse minimale:", "Minimale Drehzahl:", "Minimale snelheid:", "Minimalus greitis:", "Минимальная скорость:" },
			new[] { "Maximum Speed:", "Vitesse maximale:", "Maximale Drehzahl:", "Maximale snelheid:", "Maksimalus greitis:", "Максимальная скорость:" },
			new[] { "Sample time:", "Échantillonnage:", "Abtastzeit:", "Bemonsteringstijd:", "Atrankos laikas:", "Время выборки:" },
			new[] { "P koef:", "Coef. P:", "P-Koeff.:", "P-coëff.:", "P koef.:", "Коэф. P:" },
			new[] { "Set Range", "Choix de la plage", "Bereich einstellen", "Bereik instellen", "Diapazono nustatymas", "Установка диапазона" },
			new[] { "Set dP Range:", "Plage dP:", "dP-Bereich:", "dP-bereik:", "dP diapazonas:", "Диапазон dP:" },
			new[] { "Set Range Limits:", "Limites de la plage:", "Bereichsgrenzen:", "Bereikgrenzen:", "Diapazono ribos:", "Пределы диапазона:" },
			new[] { "Min of Range:", "Min. de la plage:", "Bereichsminimum:", "Min. van bereik:", "Diapazono min.:", "Мин. диапазона:" },
			new[] { "Max of Range:", "Max. de la plage:", "Bereichsmaximum:", "Max. van bereik:", "Diapazono maks.:", "Макс. диапазона:" },
			// Presets, switching times and exceptions
			new[] { "Presets", "Préréglages", "Voreinstellungen", "Voorinstellingen", "Išankstiniai nustatymai", "Предустановки" },
			new[] { "Choose preset:", "Choisir le préréglage:", "Voreinstellung wählen:", "Kies voorinstelling:", "Pasirinkite nustatymą:", "Выберите предустановку:" },
			new[] { "Copy preset", "Copier le préréglage", "Voreinstellung kopieren", "Voorinstelling kopiëren", "Kopijuoti nustatymą", "Копировать предустановку" },
			new[] { "Switching Times", "Horaires de commutation", "Schaltzeiten", "Schakeltijden", "Perjungimo laikai", "Время переключения" },
			new[] { "Choose day of the week:", "Choisir le jour de la semaine:", "Wochentag wählen:", "Kies dag van de week:", "Pasirinkite savaitės dieną:", "Выберите день недели:" },
			new[] { "Exceptions", "Exceptions", "Ausnahmen", "Uitzonderingen", "Išimtys", "Исключения" },
			new[] { "Choose Exc Date:", "Choisir date exc.:", "Ausn.-Datum wählen:", "Kies uitz.-datum:", "Išimties data:", "Дата исключения:" },
			new[] { "Confirm", "Confirmer", "Bestätigen", "Bevestigen", "Patvirtinti", "Подтвердить" },
			new[] { "Delete", "Supprimer", "Löschen", "Verwijderen", "Ištrinti", "Удалить" },
			new[] { "Stand-by mode:", "Mode veille:", "Standby-Modus:", "Stand-by modus:", "Budėjimo režimas:", "Режим ожидания:" },
			new[] { "Mode", "Mode", "Modus", "Modus", "Režimas", "Режим" },
			new[] { "Range 1", "Plage 1", "Bereich 1", "Bereik 1", "Intervalas 1", "Интервал 1" },
			new[] { "Range 2", "Plage 2", "Bereich 2", "Bereik 2", "Intervalas 2", "Интервал 2" },
			new[] { "Range 3", "Plage 3", "Bereich 3", "Bereik 3", "Intervalas 3", "Интервал 3" },
			new[] { "Range1", "Plage1", "Bereich1", "Bereik1", "Intervalas1", "Интервал1" },
			new[] { "Range2", "Plage2", "Bereich2", "Bereik2", "Intervalas2", "Интервал2" },
			new[] { "Range3", "Plage3", "Bereich3", "Bereik3", "Intervalas3", "Интервал3" },
			new[] { "Start", "Début", "Start", "Start", "Pradžia", "Начало" },
			new[] { "End", "Fin", "Ende", "Einde", "Pabaiga", "Конец" },
			new[] { "Start Time", "Heure début", "Startzeit", "Starttijd", "Prad. laikas", "Вр. начала" },
			new[] { "End Time", "Heure fin", "Endzeit", "Eindtijd", "Pab. laikas", "Вр. конца" },
			new[] { "Double click to select date and view exception.", "Double-cliquez pour choisir la date et voir l'exception.", "Doppelklicken, um das Datum zu wählen und die Ausnahme anzuzeigen.", "Dubbelklik om de datum te kiezen en de uitzondering te bekijken.", "Dukart spustelėkite, kad pasirinktumėte datą ir peržiūrėtumėte išimtį.", "Дважды щёлкните, чтобы выбрать дату и просмотреть исключение." },
			// sIntervals
			new[] { "No free range is left: the range is shortened.", "Aucune plage libre: la plage est raccourcie.", "Kein freier Bereich mehr: der Bereich wird gekürzt.", "Geen vrij bereik meer: het bereik wordt ingekort.", "Laisvų intervalų nebėra: intervalas sutrumpinamas.", "Свободных интервалов нет: интервал сокращён." },
		};

		/// <summary>
		/// Gives the labels, groups, buttons, column headers, menu items and the calendar's tooltip
		/// their text in the language, and sIntervals too. A text the table does not hold (a unit,
		/// the device found) stays as it is.
		/// </summary>
		private void Change_Language(Languages language)
		{
			// Array.IndexOf returns -1 for a language that is not in TextLanguages, and Math.Max
			// turns that into column 0, which is English. For example, FR gives 1, RU gives 5, and
			// SP gives -1, which becomes 0. Every later lookup uses this index, so it must stay
			// within the six columns of each row.
			int column = Math.Max(0, Array.IndexOf(TextLanguages, language));
			// The walk starts at the form's own Controls. Translate recurses into every child
			// collection, so labels and buttons inside panels, group boxes or tab pages are
			// reached as well.
			Translate(Controls, column);
			// ToolStripMenuItems belong to their strip's Items collection, not to any Controls
			// collection, so the recursive walk never sees them. This loop touches only these
			// three items. Any other menu item keeps its text unless something else changes it.
			foreach (ToolStripMenuItem item in new[] { helpToolStripMenuItem, helpToolStripMenuItem1, aboutToolStripMenuItem })
			{
				// The item's current text is the key. For example, "Aide" with column 2 is found
				// in the Help row and becomes "Hilfe". A later switch to column 5 then finds
				// "Hilfe" in the same row and gives "Справка".
				item.Text = Translated(item.Text, column);
			}
			// A tooltip's text is held by the ToolTip component and not by the calendar control.
			// It is read back with GetToolTip, translated, and set again. If its text is not one
			// of the table's strings, the same text is written back.
			toolTipMonthCalendar.SetToolTip(mCalendar, Translated(toolTipMonthCalendar.GetToolTip(mCalendar), column));
			// sIntervals is a plain string field, so it is translated in the same way as the
			// control texts. This works only while it holds one of the strings in the table's last
			// row. Any other value comes back unchanged.
			sIntervals = Translated(sIntervals, column);
		}

		/// <summary>The labels, groups, buttons and grid column headers, in and under the controls.</summary>
		private static void Translate(Control.ControlCollection controls, int column)
		{
			// Depth-first: each control is handled before its own children, and then the loop
			// moves on to the next sibling.
			foreach (Control control in controls)
			{
				// Only labels, ButtonBase types (buttons, check boxes and radio buttons) and group
				// boxes have their Text changed. Text boxes, combo boxes and other controls keep
				// their text even if it happens to equal an entry in the table.
				if (control is Label || control is ButtonBase || control is GroupBox)
				{
					// The lookup needs an exact match with the Text property as it is set. For
					// example, the table holds "Time && Date:" and the multi-line button texts
					// with their trailing "\r\n". A text that differs in spacing or line breaks is
					// not found and stays as it is.
					control.Text = Translated(control.Text, column);
				}
				// Column headers are not child controls, so they have no place in the recursive
				// walk and are handled here. The grid itself still goes through the recursion
				// below like any other control.
				if (control is DataGridView grid)
				{
					// Every column is tried. A header that is not in the table, such as a number
					// or a value column, stays unchanged.
					foreach (DataGridViewColumn gridColumn in grid.Columns)
					{
						// For example, "End Time" with column 3 becomes "Eindtijd", and with
						// column 0 it becomes "End Time" again.
						gridColumn.HeaderText = Translated(gridColumn.HeaderText, column);
					}
					// Mono does not repaint a header whose text changes.
					grid.Invalidate();
				}
				// The recursion runs for every control, whatever its type, so a group box's or
				// panel's children are translated after the container's own text. A control with
				// no children ends the recursion at once.
				Translate(control.Controls, column);
			}
		}

		/// <summary>The text in the language of the column, whatever language it shows now.</summary>
		private static string Translated(string text, int column)
		{
			// A linear scan: Array.Find returns the first row in which Array.IndexOf finds the
			// text in any column. The comparison is exact and case-sensitive, so "range 1" would
			// not match "Range 1". If the same string ever stood in two rows, the first of those
			// rows would win. A row such as "Installation", which repeats one string in several
			// columns, still resolves to that single row.
			string[] row = Array.Find(Texts, texts => Array.IndexOf(texts, text) >= 0);
			// When no row holds the text, it is returned as given. This covers units, the name of
			// the device found, and a null text, because the table holds no nulls. Otherwise the
			// entry in the requested column is returned; for example, "Delete" with column 4 gives
			// "Ištrinti".
			return row == null ? text : row[column];
		}
	}
}
