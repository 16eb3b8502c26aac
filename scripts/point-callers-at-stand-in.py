#!/usr/bin/env python3
# Points the parts' callers at the Borland stand-in (stubs/Borland.Vcl), where each type has one name:
# the namespace is the Borland unit, a unit's routines and constants are in its Unit class.
#  - Borland.Vcl.TX / Borland.Delphi.TX / Borland.Vcl.Design.TX -> the unit namespace that declares TX;
#    Borland.Vcl.Units.U.X -> Borland.Vcl.U.Unit.X (the project's own import units in Borland.Vcl.Units keep
#    their name); Borland.Delphi.Units.System -> Borland.Delphi.System.Unit; a few slips (Symbols, Messages.WM_...).
#  - usings of Borland namespaces nobody declares are dropped (or pointed at the unit they name);
#  - a file that names stand-in types unqualified gets the usings of their units.
# Run from anywhere: python3 scripts/point-callers-at-stand-in.py  (it changes files in 00[1-7]_ZALNETORVcl/src).
import re, glob, json, sys, os, collections
root = os.path.dirname(os.path.dirname(os.path.abspath(__file__)))

def stand_in_names():
    m = {}
    for p in glob.glob(root + '/stubs/Borland.Vcl/*.cs'):
        s = open(p, encoding='utf-8', errors='replace').read()
        ns = re.search(r'^namespace ([\w.]+)', s, re.M).group(1)
        for mo in re.finditer(r'^    (?:\[[^\]]*\]\s*)?public (?:static |sealed |abstract )?(?:partial )?(?:class|struct|enum|interface|delegate [\w.<>\[\]]+)\s+(\w+)', s, re.M):
            n = mo.group(1)
            if n == 'Unit': continue
            m[n] = ns
            if n.endswith('Attribute'): m.setdefault(n[:-9], ns)
    return m

def project_names(files):
    d = set()
    for f in files:
        s = open(f, encoding='utf-8', errors='replace').read()
        for mo in re.finditer(r'\b(class|struct|enum|interface|delegate [A-Za-z0-9_.<>\[\]]+)\s+([A-Za-z_][A-Za-z0-9_]*)', s): d.add(mo.group(2))
    return d

def read(f):
    raw = open(f, 'rb').read()
    try: return raw.decode('utf-8'), 'utf-8'
    except UnicodeDecodeError: return raw.decode('latin-1'), 'latin-1'

m = stand_in_names()
def point_names():
    files=[f for p in sorted(glob.glob(root+'/00[1-7]_ZALNETORVcl')) for f in glob.glob(p+'/src/**/*.cs', recursive=True)]
    stats=collections.Counter(); unknown=collections.Counter(); changed=0
    def flat(prefix):
        def r(mo):
            n=mo.group(2)
            ns=m.get(n)
            if ns is None or not ns.startswith(prefix+'.'):
                unknown[prefix+'.'+n]+=1; return mo.group(0)
            stats['flat']+=1
            return mo.group(1)+ns+'.'+n
        return r
    CASEFIX={'Comctrls':'ComCtrls','Stdctrls':'StdCtrls','Extctrls':'ExtCtrls','Commctrl':'CommCtrl','Sysinit':'SysInit','RtlConsts':'RTLConsts','Mmsystem':'MMSystem'}
    UNITS='SysUtils Windows Types Forms Controls Graphics Classes Dialogs Consts TypInfo Math WinUtils Clipbrd Menus StdCtrls ExtCtrls ImgList ComCtrls CommCtrl ShellAPI ActiveX Printers FileCtrl Variants RTLConsts SysConst ShlObj DwmApi Buttons ActnList Registry IniFiles StrUtils DateUtils MMSystem UxTheme Themes CommDlg WinInet UrlMon WinSpool ToolWin StdActns Mask ExtDlgs Contnrs Dlgs Messages'.split()
    # the project's own import units (its P/Invoke containers in namespace Borland.Vcl.Units) keep their name
    PROJECT_UNITS='Windows CommCtrl ActiveX ShellAPI WinInet UrlMon ShlObj MMSystem CommDlg WinSpool DwmApi'.split()
    UNITS=[u for u in UNITS if u not in PROJECT_UNITS]
    idre=re.compile(r'(?<![\w.])([A-Za-z_]\w*)\b')
    for f in files:
        raw=open(f,'rb').read()
        try: s=raw.decode('utf-8')
        except UnicodeDecodeError: s=raw.decode('latin-1'); enc='latin-1'
        else: enc='utf-8'
        o=s
        s=re.sub(r'\bBorland\.Vcl\.(\w+)\.Symbols\.', r'Borland.Vcl.\1.Unit.', s)
        s=re.sub(r'\bBorland\.Vcl\.Messages\.(?=(?:WM|CM|CN)_)', r'Borland.Vcl.Messages.Unit.', s)
        s=re.sub(r'\bBorland\.Vcl\.Messages\.Unit\.(?=(?:CM|CN)_)', r'Borland.Vcl.Controls.Unit.', s)
        s=re.sub(r'\bBorland\.Delphi\.System\.Variant(Attribute)?\b', r'Borland.Vcl.Variants.Variant\1', s)
        for a,b in CASEFIX.items(): s=re.sub(r'\bBorland\.Vcl\.'+a+r'\b','Borland.Vcl.'+b,s)
        # in a file importing Borland.Vcl.Units, U.X names routine X of unit U
        if re.search(r'^\s*using\s+Borland\.Vcl\.Units\s*;',s,re.M):
            for U in UNITS:
                if re.search(r'^\s*using\s+'+U+r'\s*=',s,re.M) or re.search(r'[\w>\]]\s+'+U+r'\s*[;=,)]',s): continue
                s,k=re.subn(r'(?<![\w.])'+U+r'\.(?!Unit\b)(?=[A-Za-z_])','Borland.Vcl.'+U+'.Unit.',s)
                stats['unitref']+=k
            if not re.search(r'(?<![\w.])('+'|'.join(PROJECT_UNITS)+r')\.',s) and not re.search(r'^\s*namespace\s+(Borland\.Vcl\.Units\b|Units\b)',s,re.M):
                s,k=re.subn(r'^[ \t]*using\s+Borland\.Vcl\.Units\s*;[^\n]*\n','',s,flags=re.M); stats['dropusing']+=k
        s,k=re.subn(r'^[ \t]*using\s+Borland\.Delphi\.Units\s*;[^\n]*\n','',s,flags=re.M); stats['dropusing']+=k
        s=re.sub(r'\bBorland\.Vcl\.Design\.Units\.(\w+)\b', r'Borland.Vcl.Design.\1.Unit', s)
        s=re.sub(r'\bBorland\.Vcl\.Units\.(\w+)\b', lambda mo: mo.group(0) if mo.group(1) in PROJECT_UNITS else 'Borland.Vcl.'+mo.group(1)+'.Unit', s)
        s=re.sub(r'\bBorland\.Delphi\.Units\.System\b', r'Borland.Delphi.System.Unit', s)
        s=re.sub(r'(?<![\w.])((?:global::)?)Borland\.Vcl\.Design\.(?=[A-Z_])(?!Units\b)(\w+)\b(?!\s*[;.]\s*(?:Unit\b|[A-Z]))', lambda mo: mo.group(0), s)
        s=re.sub(r'((?<![\w.])(?:global::)?)Borland\.Vcl\.Design\.(\w+)\b', lambda mo: (flat('Borland.Vcl.Design')(mo) if mo.group(2) in m and m[mo.group(2)].startswith('Borland.Vcl.Design.') else mo.group(0)), s)
        s=re.sub(r'((?<![\w.])(?:global::)?)Borland\.Vcl\.(\w+)\b', lambda mo: (flat('Borland.Vcl')(mo) if mo.group(2) in m and '.' in m[mo.group(2)][len('Borland.Vcl.'):]+'.' and m[mo.group(2)]!='Borland.Vcl' else mo.group(0)), s)
        s=re.sub(r'((?<![\w.])(?:global::)?)Borland\.Delphi\.(\w+)\b', lambda mo: ((mo.group(1)+'Borland.Delphi.System.'+mo.group(2)) if m.get(mo.group(2))=='Borland.Delphi.System' else mo.group(0)), s)
        if s!=o:
            changed+=1
            open(f,'wb').write(s.encode(enc))
    print('names pointed at the stand-in: files', changed, dict(stats))

def drop_undeclared_usings():
    ns=set()
    for p in glob.glob(root+'/stubs/Borland.Vcl/*.cs'):
        for m in re.finditer(r'^\s*namespace\s+([\w.]+)',open(p).read(),re.M): ns.add(m.group(1))
    files=[f for p in sorted(glob.glob(root+'/00[1-7]_ZALNETORVcl')) for f in glob.glob(p+'/src/**/*.cs', recursive=True)]
    for f in files:
        for m in re.finditer(r'^\s*namespace\s+([\w.]+)',open(f,encoding='utf-8',errors='replace').read(),re.M): ns.add(m.group(1))
    # every prefix of a namespace exists too
    allns=set()
    for n in ns:
        parts=n.split('.')
        for i in range(1,len(parts)+1): allns.add('.'.join(parts[:i]))
    allns.add('Borland.Vcl.Units')
    st=collections.Counter(); changed=0
    for f in files:
        raw=open(f,'rb').read()
        try: s=raw.decode('utf-8'); enc='utf-8'
        except UnicodeDecodeError: s=raw.decode('latin-1'); enc='latin-1'
        have=set(re.findall(r'^\s*using\s+([\w.]+)\s*;',s,re.M))
        def r(m):
            n=m.group(2)
            alt={'Borland.Vcl.System':'Borland.Delphi.System'}.get(n) or (('Borland.Vcl.'+n.split('.')[2]) if re.match(r'^Borland\.Delphi\.(Classes|SysUtils|Types|Windows|Forms)$',n) else None)
            if alt and n not in allns:
                st['->'+alt]+=1
                if alt in have: return ''
                have.add(alt); return m.group(1)+'using '+alt+';\n'
            if n in allns: return m.group(0)
            st[n]+=1; return ''
        s2=re.sub(r'^([ \t]*)using\s+(Borland[\w.]*)\s*;[^\n]*\n',r,s,flags=re.M)
        if s2!=s: changed+=1; open(f,'wb').write(s2.encode(enc))
    print('usings of undeclared Borland namespaces: files', changed, dict(st))

def fix_using_names():
    ns=set()
    for p in glob.glob(root+'/stubs/Borland.Vcl/*.cs'):
        for m in re.finditer(r'^\s*namespace\s+([\w.]+)',open(p).read(),re.M): ns.add(m.group(1))
    files=[f for p in sorted(glob.glob(root+'/00[1-7]_ZALNETORVcl')) for f in glob.glob(p+'/src/**/*.cs', recursive=True)]
    for f in files:
        for m in re.finditer(r'^\s*namespace\s+([\w.]+)',open(f,encoding='utf-8',errors='replace').read(),re.M): ns.add(m.group(1))
    allns=set()
    for n in ns:
        parts=n.split('.')
        for i in range(1,len(parts)+1): allns.add('.'.join(parts[:i]))
    allns.add('Borland.Vcl.Units')
    MAP={'Borland.Vcl.DesignConst':'Borland.Vcl.Design.DesignConst','Borland.Vcl.ToolsAPI':'Borland.Studio.ToolsAPI'}
    UNITS=set(n.split('.')[-1] for n in ns if n.startswith('Borland.Vcl.') and n.count('.')==2)
    st=collections.Counter()
    for f in files:
        raw=open(f,'rb').read()
        try: s=raw.decode('utf-8'); enc='utf-8'
        except UnicodeDecodeError: s=raw.decode('latin-1'); enc='latin-1'
        o=s
        have=set(re.findall(r'using\s+(?:global::)?([\w.]+)\s*;',s))
        def r(m):
            n=m.group(1)
            if n in allns: return m.group(0)
            alt=MAP.get(n)
            if alt:
                st['map']+=1
                if alt in have: return ''
                have.add(alt); return 'using '+alt+';'
            st['drop '+n]+=1; return ''
        s=re.sub(r'(?<![\w.])using\s+(Borland[\w.]*)\s*;',r,s)
        # bare unit names
        def r2(m):
            if m.group(2) in UNITS and m.group(2) not in allns: st['bare']+=1; return m.group(1)+'using Borland.Vcl.'+m.group(2)+';'
            return m.group(0)
        s=re.sub(r'^([ \t]*)using\s+(\w+)\s*;',r2,s,flags=re.M)
        # aliases of namespaces/types nobody declares, where the alias is unused
        def r3(m):
            a,t=m.group(2),m.group(3)
            if t.split('.')[0]!='Borland': return m.group(0)
            if re.search(r'(?<![\w.])'+re.escape(a)+r'\b',s[:m.start()]+s[m.end():]): return m.group(0)
            st['dropalias']+=1; return ''
        s=re.sub(r'^([ \t]*)using\s+(\w+)\s*=\s*([\w.]+)\s*;[^\n]*\n',r3,s,flags=re.M)
        if s!=o: open(f,'wb').write(s.encode(enc))
    print('using names fixed:', dict(st))

def add_unit_usings():
    files=[f for p in sorted(glob.glob(root+'/00[1-7]_ZALNETORVcl')) for f in glob.glob(p+'/src/**/*.cs', recursive=True)]
    declared=project_names(files)
    idre=re.compile(r"(?<![\w.])([A-Za-z_]\w*)\b")
    usre=re.compile(r'^([ \t]*)using\s+(?:global::)?([\w.]+)\s*;',re.M)
    st=collections.Counter(); changed=0
    for f in files:
        raw=open(f,'rb').read()
        try: s=raw.decode('utf-8'); enc='utf-8'
        except UnicodeDecodeError: s=raw.decode('latin-1'); enc='latin-1'
        body=re.sub(r'//[^\n]*|/\*.*?\*/|@"(?:[^"]|"")*"|"(?:\\.|[^"\\\n])*"','',s,flags=re.S)
        body_nous=re.sub(r'^\s*using[^\n]*','',body,flags=re.M)
        need=set()
        aliases=set(re.findall(r'(?<![\w.])using\s+(\w+)\s*=',s))
        for mo in idre.finditer(body_nous):
            n=mo.group(1)
            # names that are mostly properties count only where they stand as a type
            if n in ('Text', 'ClassRef') and not re.search(r'class\s+\w+\s*:[^{;]*(?<![\w.])'+n+r'\b|(?:typeof\(\s*|new\s+)'+n+r'\b|\(\s*'+n+r'\s*\)\s*[\w(]|(?<![\w.])'+n+r'\s+[A-Za-z_]\w*\s*[;=,)]', body_nous): continue
            if n in m and n not in declared and n not in aliases: need.add(m[n])
        if not need: continue
        nsblocks=len(re.findall(r'^\s*namespace\s+[\w.]+',s,re.M))
        firstns=re.search(r'^\s*namespace\s+[\w.]+',s,re.M)
        top=[mo for mo in usre.finditer(s) if firstns is None or mo.start()<firstns.start()]
        allus=re.compile(r'(?<![\w.])using\s+(?:global::)?([\w.]+)\s*;')
        if nsblocks<=1: have=set(allus.findall(s))
        else: have=set(allus.findall(s[:firstns.start()])) if firstns else set(allus.findall(s))
        need-=have
        if not need: continue
        nl='\r\n' if '\r\n' in s else '\n'
        if top:
            pos=s.index('\n',top[-1].end())+1 if '\n' in s[top[-1].end():] else len(s); ind=top[-1].group(1)
        elif nsblocks<=1 and list(usre.finditer(s)):
            last=list(usre.finditer(s))[-1]; pos=s.index('\n',last.end())+1; ind=last.group(1)
        else:
            pos=0; ind=''
        s=s[:pos]+''.join('%susing %s;%s'%(ind,u,nl) for u in sorted(need))+s[pos:]
        st['usings']+=len(need); changed+=1
        open(f,'wb').write(s.encode(enc))
    print('unit usings added: files', changed, dict(st))


if __name__ == '__main__':
    point_names()
    drop_undeclared_usings()
    fix_using_names()
    add_unit_usings()
