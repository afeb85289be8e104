/*
 * WdatePicker.js: a small stand-in for the third-party date picker script (My97 DatePicker) that
 * the DateTextBox controls (VELNENIX.WebControls and Garneno.Common) register from
 * ~/WebControls/DatePicker/WdatePicker.js. The original is not served by any package registry.
 * The build copies this file there (004_ElteTo/ElteTo.csproj).
 *
 * WdatePicker(options) opens a calendar under the clicked input (the event's target, else the
 * focused element, or options.el) and writes the chosen date into it in options.dateFmt.
 * Options the controls pass: dateFmt (tokens yyyy, yyy (ROC year, year - 1911), MM, M, dd, d,
 * HH, H, mm, m, ss, s; default yyyy-MM-dd), lang ('zh-cn', 'zh-tw', 'en'), isShowWeek (ISO week
 * numbers), doubleCalendar (two months side by side) and skin (a look other than the default;
 * this stand-in has one look and ignores it).
 */
(function () {
    var texts = {
        'zh-cn': { days: '日一二三四五六'.split(''), week: '周', today: '今天', clear: '清空', close: '关闭', time: '时间', title: function (y, m) { return y + '年' + m + '月'; } },
        'zh-tw': { days: '日一二三四五六'.split(''), week: '週', today: '今天', clear: '清空', close: '關閉', time: '時間', title: function (y, m) { return y + '年' + m + '月'; } },
        'en': { days: ['Su', 'Mo', 'Tu', 'We', 'Th', 'Fr', 'Sa'], week: 'Wk', today: 'Today', clear: 'Clear', close: 'Close', time: 'Time',
            title: function (y, m) { return 'Jan Feb Mar Apr May Jun Jul Aug Sep Oct Nov Dec'.split(' ')[m - 1] + ' ' + y; } }
    };
    var tokens = /yyyy|yyy|MM|M|dd|d|HH|H|mm|m|ss|s/g;
    var box = null;

    function pad(n, width) {
        n = String(n);
        while (n.length < width) n = '0' + n;
        return n;
    }

    function format(d, fmt) {
        return fmt.replace(tokens, function (t) {
            switch (t) {
                case 'yyyy': return pad(d.getFullYear(), 4);
                case 'yyy': return pad(d.getFullYear() - 1911, 3);
                case 'MM': return pad(d.getMonth() + 1, 2);
                case 'M': return String(d.getMonth() + 1);
                case 'dd': return pad(d.getDate(), 2);
                case 'd': return String(d.getDate());
                case 'HH': return pad(d.getHours(), 2);
                case 'H': return String(d.getHours());
                case 'mm': return pad(d.getMinutes(), 2);
                case 'm': return String(d.getMinutes());
                case 'ss': return pad(d.getSeconds(), 2);
                default: return String(d.getSeconds());
            }
        });
    }

    // Reads a value written in fmt back into a date; null when it does not fit the format.
    function parse(s, fmt) {
        var order = [], source = '^', last = 0, m;
        tokens.lastIndex = 0;
        while ((m = tokens.exec(fmt)) !== null) {
            source += fmt.substring(last, m.index).replace(/[.*+?^${}()|[\]\\\/]/g, '\\$&');
            source += m[0] === 'yyyy' ? '(\\d{4})' : m[0] === 'yyy' ? '(\\d{3})' : m[0].length === 2 ? '(\\d{2})' : '(\\d{1,2})';
            order.push(m[0].charAt(0));
            last = m.index + m[0].length;
        }
        var found = new RegExp(source + fmt.substring(last).replace(/[.*+?^${}()|[\]\\\/]/g, '\\$&') + '$').exec(s || '');
        if (!found) return null;
        var v = { y: 1970, M: 1, d: 1, H: 0, m: 0, s: 0 };
        for (var i = 0; i < order.length; i++) v[order[i]] = parseInt(found[i + 1], 10);
        if (/yyy/.test(fmt) && !/yyyy/.test(fmt)) v.y += 1911;
        return new Date(v.y, v.M - 1, v.d, v.H, v.m, v.s);
    }

    // ISO 8601 week of the year.
    function week(d) {
        var t = new Date(d.getFullYear(), d.getMonth(), d.getDate() + 3 - (d.getDay() + 6) % 7);
        var first = new Date(t.getFullYear(), 0, 4);
        return 1 + Math.round(((t - first) / 86400000 - 3 + (first.getDay() + 6) % 7) / 7);
    }

    function close() {
        if (box && box.parentNode) box.parentNode.removeChild(box);
        box = null;
    }

    function element(tag, text, parent) {
        var e = document.createElement(tag);
        if (text !== undefined) e.appendChild(document.createTextNode(text));
        if (parent) parent.appendChild(e);
        return e;
    }

    function button(text, parent, onclick) {
        var b = element('button', text, parent);
        b.type = 'button';
        b.onclick = onclick;
        return b;
    }

    window.WdatePicker = function (options) {
        var o = options || {};
        var ev = window.event;
        var input = o.el ? (typeof o.el === 'string' ? document.getElementById(o.el) : o.el) : (ev && (ev.target || ev.srcElement)) || document.activeElement;
        if (!input || input.value === undefined) return;
        var fmt = o.dateFmt || 'yyyy-MM-dd';
        var t = texts[(o.lang || 'zh-cn').toLowerCase()] || texts['zh-cn'];
        var hasTime = /H|m|s/.test(fmt);
        var chosen = parse(input.value, fmt) || new Date();
        var shown = new Date(chosen.getFullYear(), chosen.getMonth(), 1);
        var fields = {};

        function pick(day) {
            var h = hasTime ? fields : null;
            var d = new Date(day.getFullYear(), day.getMonth(), day.getDate(),
                h ? parseInt(h.H.value, 10) || 0 : 0, h ? parseInt(h.m.value, 10) || 0 : 0, h ? parseInt(h.s.value, 10) || 0 : 0);
            input.value = format(d, fmt);
            close();
            if (document.createEvent) {
                var change = document.createEvent('HTMLEvents');
                change.initEvent('change', true, false);
                input.dispatchEvent(change);
            }
        }

        function month(first, parent, prev, next) {
            var table = element('table', undefined, parent);
            table.style.display = 'inline-table';
            table.style.borderCollapse = 'collapse';
            var head = element('tr', undefined, table);
            var th = element('th', undefined, head);
            th.colSpan = o.isShowWeek ? 8 : 7;
            if (prev) button('<', th, function () { shown.setMonth(shown.getMonth() - 1); draw(); });
            element('span', ' ' + t.title(first.getFullYear(), first.getMonth() + 1) + ' ', th);
            if (next) button('>', th, function () { shown.setMonth(shown.getMonth() + 1); draw(); });
            var names = element('tr', undefined, table);
            if (o.isShowWeek) element('th', t.week, names);
            for (var i = 0; i < 7; i++) element('th', t.days[i], names);
            var day = new Date(first.getFullYear(), first.getMonth(), 1 - first.getDay());
            for (var r = 0; r < 6; r++) {
                var row = element('tr', undefined, table);
                if (o.isShowWeek) element('td', String(week(new Date(day.getFullYear(), day.getMonth(), day.getDate() + 1))), row).style.color = '#999';
                for (var c = 0; c < 7; c++) {
                    var cell = element('td', String(day.getDate()), row);
                    cell.style.cursor = 'pointer';
                    cell.style.padding = '2px 4px';
                    cell.style.textAlign = 'right';
                    if (day.getMonth() !== first.getMonth()) cell.style.color = '#bbb';
                    if (day.toDateString() === chosen.toDateString()) cell.style.background = '#cde';
                    cell.onclick = (function (d) { return function () { pick(d); }; })(new Date(day.getTime()));
                    day.setDate(day.getDate() + 1);
                }
            }
        }

        function draw() {
            while (box.firstChild) box.removeChild(box.firstChild);
            var two = !!o.doubleCalendar;
            month(shown, box, true, !two);
            if (two) month(new Date(shown.getFullYear(), shown.getMonth() + 1, 1), box, false, true);
            var foot = element('div', undefined, box);
            if (hasTime) {
                element('span', t.time + ' ', foot);
                var parts = ['H', 'm', 's'], now = [chosen.getHours(), chosen.getMinutes(), chosen.getSeconds()];
                for (var i = 0; i < 3; i++) {
                    var f = fields[parts[i]] || element('input');
                    if (!fields[parts[i]]) { f.size = 2; f.value = pad(now[i], 2); fields[parts[i]] = f; }
                    foot.appendChild(f);
                    if (i < 2) element('span', ':', foot);
                }
                element('span', ' ', foot);
            }
            button(t.today, foot, function () { pick(new Date()); });
            button(t.clear, foot, function () { input.value = ''; close(); });
            button(t.close, foot, close);
        }

        close();
        box = element('div', undefined, document.body);
        box.className = 'WdateDiv';
        box.style.cssText = 'position:absolute;z-index:10000;background:#fff;border:1px solid #999;padding:4px;font:12px sans-serif;';
        var r = input.getBoundingClientRect();
        box.style.left = (r.left + (window.pageXOffset || document.documentElement.scrollLeft)) + 'px';
        box.style.top = (r.bottom + (window.pageYOffset || document.documentElement.scrollTop)) + 'px';
        draw();
    };

    // A click anywhere outside the open calendar (and its input) closes it.
    if (document.addEventListener) {
        document.addEventListener('mousedown', function (e) {
            if (box && !box.contains(e.target)) close();
        }, false);
    }
})();
